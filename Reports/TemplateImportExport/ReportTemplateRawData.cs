/*
 * Turns a string dictionary read from an imported template into a ReportTemplateData that holds a
 * new template record, its layout text and a version. The record is always marked non-standard,
 * enabled and system-enabled. Absent or unparsable values fall back to defaults instead of
 * failing: false for flags, null for lengths and an empty string for text.
 */
namespace BRATAFEN.BL.Reports.TemplateImportExport
{
    using System.Collections.Generic;

    using NodaTime;

    using BRATAFEN.Data;

    public class ReportTemplateRawData
    {
        public Dictionary<string, string> Values { get; set; }

        /// <summary>
        /// Returns null when the layout or name is missing or empty, so callers must check for null
        /// before using the result. Values itself must not be null, or the first lookup throws.
        /// </summary>
        public ReportTemplateData GetFromRawData()
        {
            string layoutValue;
            if (!this.Values.TryGetValue(Common.LAYOUT, out layoutValue) || string.IsNullOrEmpty(layoutValue))
            {
                return null;
            }

            string nameValue;
            if (!this.Values.TryGetValue(Common.Name, out nameValue) || string.IsNullOrEmpty(nameValue))
            {
                return null;
            }

            RS_Template t = new RS_Template();
            t.Name = nameValue;
            t.Standard = false;
            t.OldStandard = false;
            t.Enabled = true;
            t.SystemEnabled = true;

            string descriptionValue;
            // A missing description becomes an empty string, while a present value is kept even
            // when it is empty.
            t.Description = !this.Values.TryGetValue(Common.Description, out descriptionValue)
                                     ? string.Empty
                                     : descriptionValue;

            t.IsPortrait = GetBooleanProperty(Common.IsPortrait);
            t.HasArticles = GetBooleanProperty(Common.HasArticles);
            t.HasOrders = GetBooleanProperty(Common.HasOrders);
            t.HasTeams = GetBooleanProperty(Common.HasTeams);
            t.HasTeamsByPeriod = GetBooleanProperty(Common.HasTeamsByPeriod);
            t.HasShiftsByPeriod = GetBooleanProperty(Common.HasShiftsByPeriod);
            t.HasSites = GetBooleanProperty(Common.HasSites);
            t.HasDepartments = GetBooleanProperty(Common.HasDepartments);
            t.HasOperatorStations = GetBooleanProperty(Common.HasOperatorStations);
            t.HasProdPlaces = GetBooleanProperty(Common.HasProdPlaces);
            t.HasDowntimeTypeGroups = GetBooleanProperty(Common.HasDowntimeTypeGroups);
            t.HasDowntimeCategories = GetBooleanProperty(Common.HasDowntimeCategories);
            t.HasDowntimeTypes = GetBooleanProperty(Common.HasDowntimeTypes);
            t.HasSignatures = GetBooleanProperty(Common.HasSignatures);
            t.HasTimeRange = GetBooleanProperty(Common.HasTimeRange);
            t.HasTimePeriodDivision = GetBooleanProperty(Common.HasTimePeriodDivision);
            t.HasTimeSpeedUnit = GetBooleanProperty(Common.HasTimeSpeedUnit);
            t.HasTasks = GetBooleanProperty(Common.HasTasks);

            t.MaxPeriodLength = GetNullableLongProperty(Common.MaxPeriodLength);
            t.MinPeriodLength = GetNullableLongProperty(Common.MinPeriodLength);

            string allowedTimePeriodsValue;
            // A missing list of periods becomes an empty string instead of null.
            t.AllowedTimePeriods = !this.Values.TryGetValue(Common.AllowedTimePeriods, out allowedTimePeriodsValue)
                                     ? string.Empty
                                     : allowedTimePeriodsValue;

            string versionValue, releaseNumber = string.Empty;
            
            // A missing version gives an empty string; the value found is passed through without
            // change.
            versionValue = !this.Values.TryGetValue(Common.VERSION, out releaseNumber) ? string.Empty : releaseNumber;

            return new ReportTemplateData(t, layoutValue, versionValue);
        }

        /// <summary>
        /// Returns null for a missing, empty or non-integer value, so "3600" gives 3600 while "1.5"
        /// or "abc" gives null and does not throw.
        /// </summary>
        internal long? GetNullableLongProperty(string propertyName)
        {
            string propertyValue;
            if (!this.Values.TryGetValue(propertyName, out propertyValue) || string.IsNullOrEmpty(propertyValue))
            {
                return null;
            }

            long len;
            if (!long.TryParse(propertyValue, out len))
            {
                return null;
            }

            return len;
        }

        /// <summary>
        /// Uses bool.TryParse, which accepts "true" or "false" in any case; a missing value, an
        /// empty one, or text such as "1" or "yes" gives false.
        /// </summary>
        internal bool GetBooleanProperty(string propertyName)
        {
            string propertyValue;
            if (!this.Values.TryGetValue(propertyName, out propertyValue) || string.IsNullOrEmpty(propertyValue))
            {
                return false;
            }

            bool booleanValue;
            if (!bool.TryParse(propertyValue, out booleanValue))
            {
                return false;
            }

            return booleanValue;
        }
    }
}
