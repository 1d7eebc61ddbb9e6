/*
 * Gives speed and cycle-time figures for a production place. Each property calls GetSpeed again
 * when read. It also builds the speed unit label and a speed loss that is never negative.
 */
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Speed_Data__Src
    {
        private Production_Place_Data__Src ppDataSource;

        public PP_Speed_Data__Src(Production_Place_Data__Src ppDataSource, string amountUnit)
        {
            this.ppDataSource = ppDataSource;
            this.AmountUnit = amountUnit;
        }

        private string AmountUnit { get; }

        public double? PP_Speed => ppDataSource.GetSpeed()?.SpeedInSecs;
        public double? PP_Goal_Speed => ppDataSource.GetSpeed()?.SpeedGoalInSecs;
        public double? PP_Goal_Speed_Units => ppDataSource.GetSpeed()?.SpeedGoalInUnits;
        public double? PP_Cycle_Time => ppDataSource.GetSpeed()?.CycleTimeInSecs;
        public double? PP_Goal_Cycle_Time => ppDataSource.GetSpeed()?.CycleTimeGoalInSecs;

        /// <summary>
        /// Prefers the given AmountUnit, else the speed's Units, then "/" and TimeLabel; for
        /// example, pcs and min give "pcs/min".
        /// </summary>
        public string PP_SpeedUnits => (string.IsNullOrEmpty(AmountUnit) ? ppDataSource.GetSpeed()?.Units : AmountUnit) + "/" +
                                       ppDataSource.GetSpeed()?.TimeLabel;

        public double? PP_Measured_Speed_Loss
        {
            get
            {
                double totalProduced = ppDataSource?.GetOeeAmount()?.TotalProducedAmount ?? 0;
                // Missing times and a missing OEE total count as 0. For example, cycle 3, goal 2.5
                // and 100 produced give 0.005.
                double speedLoss = ((PP_Cycle_Time ?? 0) - (PP_Goal_Cycle_Time ?? 0))
                    .SafeDivisionWhenZero(totalProduced);
                // A negative result is clamped to 0, so this property never returns null.
                speedLoss = speedLoss < 0 ? 0 : speedLoss;
                return speedLoss;
            }
        }

    }
}
