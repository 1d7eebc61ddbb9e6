using System;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Change-over figures per machine. Get_Id exposes MachineId for IMachineFilterable.
    /// </summary>
    public class ChangeOverTime : IMachineFilterable
    {
        public int MachineId { get; set; }

        /// <summary>
        /// Separate from ChangeOverSpan, which is the value the two derived properties read.
        /// </summary>
        public TimeSpan AverageChangeOverTime { get; set; }
        /// <summary>
        /// As from StoredProc doc: "Note: This value is used by RelAct to determine the count of items time for inclueded CO_TIMES in the overlapping year."
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// Source for both derived properties. For example, 1 h 30 min gives 1.5 hours and 5400
        /// seconds.
        /// </summary>
        public TimeSpan ChangeOverSpan { get; set; }
        public int Get_Id()
        {
            return MachineId;
        }
        /// <summary>
        /// Fractional hours, so 90 minutes gives 1.5.
        /// </summary>
        public double ChangeOverInHours => ChangeOverSpan.TotalHours;
        public double ChangeOverInSeconds => ChangeOverSpan.TotalSeconds;
    }
}
