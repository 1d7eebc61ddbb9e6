namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Clone of SpeedGoal because of lone/different usage 
    /// </summary>
    public class PaceWithGoal
    {
        /// <summary>
        /// All goal values are non-nullable here, so a missing goal reads as 0 rather than null,
        /// unlike in SpeedGoal.
        /// </summary>
        public int ProdPlace_Id { get; set; }
        public double Pace { get; set; }
        public double PaceInSeconds { get; set; }
        public double PaceGoal { get; set; }
        public double PaceGoalInSeconds { get; set; }
        public double CycleTimeGoal { get; set; }
        /// <summary>
        /// Long counts, whereas Order stores approved amounts as double.
        /// </summary>
        public long ApprovedAmount { get; set; }
        /// <summary>
        /// Long, with no unit stated in this class.
        /// </summary>
        public long ScheduledTime { get; set; }
        public long PlannedProductionTime { get; set; }

        // "TimeCoef" and "Label" are PACE specific stuff to KNOW WHAT time UNIT to choose for the speed ( item per sec or per h )
        public int TimeCoef { get; set; }     // 1: manageable item are 'sec', 2: manageable item are 'h'
        public string Units { get; set; }     // ips or iph
        public string TimeLabel { get; set; } // sec or h
    }
}
