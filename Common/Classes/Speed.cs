/*
 * Carries speed and cycle-time figures for one production place. Measured and goal values are
 * stored as TimeSpans, with seconds, minutes and hours derived from them. The unit figures are
 * mixed: SpeedInDefaultUnits and SpeedGoalInUnits are set directly, while the cycle-time unit
 * figures are computed from TimeCoef.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class Speed : IMachineFilterable
    {
        public int ProdPlace_Id { get; set; }
        public TimeSpan SpeedTimeSpan { get; set; }
        /// <summary>
        /// These read-only conversions follow SpeedTimeSpan, so they change whenever it is
        /// reassigned.
        /// </summary>
        public double SpeedInSecs => this.SpeedTimeSpan.TotalSeconds;
        public double SpeedInMins => this.SpeedTimeSpan.TotalMinutes;
        public double SpeedInHours => this.SpeedTimeSpan.TotalHours;
        public double SpeedInDefaultUnits { get; set; }

        public TimeSpan CycleTime { get; set; }
        public double CycleTimeInSecs => this.CycleTime.TotalSeconds;
        public double CycleTimeInMins => this.CycleTime.TotalMinutes;
        public double CycleTimeInHours => this.CycleTime.TotalHours;
        /// <summary>
        /// Seconds are scaled by the integer TimeCoef: a 90-second cycle with TimeCoef 60 gives
        /// 5400, and a TimeCoef of 0 gives 0.
        /// </summary>
        public double CycleTimeInUnits => this.CycleTime.TotalSeconds * this.TimeCoef;

        public TimeSpan SpeedGoalTimeSpan { get; set; }
        public double SpeedGoalInSecs => this.SpeedGoalTimeSpan.TotalSeconds;
        public double SpeedGoalInMins => this.SpeedGoalTimeSpan.TotalMinutes;
        public double SpeedGoalInHours => this.SpeedGoalTimeSpan.TotalHours;
        public double SpeedGoalInUnits { get; set; }

        public TimeSpan CycleTimeGoal { get; set; }
        public double CycleTimeGoalInSecs => this.CycleTimeGoal.TotalSeconds;
        public double CycleTimeGoalInMins => this.CycleTimeGoal.TotalMinutes;
        public double CycleTimeGoalInHours => this.CycleTimeGoal.TotalHours;
        public double CycleTimeGoalInUnits => this.CycleTimeGoal.TotalSeconds * this.TimeCoef;

        /// <summary>
        /// Shared by CycleTimeInUnits and CycleTimeGoalInUnits, so changing it rescales both.
        /// </summary>
        public int TimeCoef { get; set; }

        public float TotalProducedAmount { get; set; }
        public TimeSpan AvailTime { get; set; }
        private double AvailTimeInSecs => this.AvailTime.TotalSeconds;
        private double AvailTimeInMins => this.AvailTime.TotalMinutes;
        private double AvailTimeInHours => this.AvailTime.TotalHours;

        public string Units { get; set; }
        public string TimeLabel { get; set; }

        public int Get_Id()
        {
            return ProdPlace_Id;
        }
    }
}
