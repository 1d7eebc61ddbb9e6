/*
 * Holds one downtime group's localized name, color and downtime, plus that downtime's share of
 * scheduled time.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class DowntimeGroupType
    {
        public const string ExecutionTime = "c_ExecutionTime";
        public const string UncodedDTO = "c_Uncoded";

        public string DTTypeGroupNameLocalized { get; set; }

        /// <summary>
        /// Write-only from outside; only TimePerScheduled reads it.
        /// </summary>
        public double ScheduledTime { private get; set; }

        public string Color { get; set; }

        /// <summary>
        /// Converts between hours and the stored seconds; the setter truncates, e.g. 1.0005 h
        /// becomes 3601.
        /// </summary>
        public double DowntimeInHours { get => DowntimeTime / 3600d; set => DowntimeTime = (long)(value * 3600); }

        public long DowntimeTime { get; set; }

        /// <summary>
        /// Returns downtime hours divided by ScheduledTime, or 0 when ScheduledTime is 0 instead of
        /// an infinite or NaN result.
        /// </summary>
        public double TimePerScheduled
        {
            get
            {
                if (ScheduledTime != 0)
                {
                    return DowntimeInHours / ScheduledTime;
                }
                return 0;
            }
        }
    }
}
