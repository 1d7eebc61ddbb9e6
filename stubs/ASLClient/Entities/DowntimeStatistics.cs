// Stand-in for the ASL statistics service client's DowntimeStatistics (namespace ASLClient.Entities).
using System;

namespace ASLClient.Entities
{
    /// <summary>
    /// One downtime occasion on one machine, clipped to the selected period. EndTime is null while
    /// the downtime is open; DTType_Id is null for an uncoded downtime.
    /// </summary>
    public class DowntimeStatistics
    {
        public int ProdPlace_Id { get; set; }
        public string ProdPlaceDes { get; set; }
        public int? DTType_Id { get; set; }
        public string DTTypeNameLocalized { get; set; }
        public string Color { get; set; }
        public DateTime? BeginTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// Seconds of the downtime inside the selected period.
        /// </summary>
        public long? DowntimeWithinSpecifiedPeriod { get; set; }
        public string TeamName { get; set; }
        public string ProductNumber { get; set; }
        public string Notes { get; set; }
        public string Improvements { get; set; }
    }
}
