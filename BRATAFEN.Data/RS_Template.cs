namespace BRATAFEN.Data
{
    /// <summary>
    /// One report template row. Ids from 10000 up are user-defined templates.
    /// </summary>
    public class RS_Template
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Standard { get; set; }
        public bool OldStandard { get; set; }
        public bool Enabled { get; set; }
        public bool SystemEnabled { get; set; }
        public bool IsPortrait { get; set; }

        public bool? HasArticles { get; set; }
        public bool? HasOrders { get; set; }
        public bool? HasTeams { get; set; }
        public bool? HasTeamsByPeriod { get; set; }
        public bool? HasShiftsByPeriod { get; set; }
        public bool? HasSites { get; set; }
        public bool? HasDepartments { get; set; }
        public bool? HasOperatorStations { get; set; }
        public bool? HasProdPlaces { get; set; }
        public bool? HasDowntimeTypeGroups { get; set; }
        public bool? HasDowntimeCategories { get; set; }
        public bool? HasDowntimeTypes { get; set; }
        public bool? HasSignatures { get; set; }
        public bool? HasTasks { get; set; }

        public bool HasTimeRange { get; set; }
        public bool HasTimePeriodDivision { get; set; }
        public bool HasTimeSpeedUnit { get; set; }

        // Lengths in seconds; null means no limit stored.
        public long? MaxPeriodLength { get; set; }
        public long? MinPeriodLength { get; set; }

        // ';'-separated SelectionTimePeriods values.
        public string AllowedTimePeriods { get; set; }

        /// <summary>
        /// The code is the text before the first ". ", for example "3b" of "3b. Shifts". A text
        /// without ". " is its own code.
        /// </summary>
        public static string GetCode(string description)
        {
            if (description == null)
            {
                return null;
            }

            int separator = description.IndexOf(". ", System.StringComparison.Ordinal);
            return separator < 0 ? description : description.Substring(0, separator);
        }
    }
}
