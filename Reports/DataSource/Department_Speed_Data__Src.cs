/*
 * Exposes department speed and cycle-time figures, read from the data source's GetSpeed result on
 * each access, plus a unit label and a measured speed loss derived from them.
 */
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Department_Speed_Data__Src
    {
        public Department_Speed_Data__Src(Department_Data__Src depDataSource, string amountUnit)
        {
            this.depDataSource = depDataSource;
            AmountUnit = amountUnit;
        }

        private Department_Data__Src depDataSource;
        private string AmountUnit { get; }

        public double? Department_Speed => depDataSource.GetSpeed()?.SpeedInSecs;

        public double? Department_Goal_Speed => depDataSource.GetSpeed()?.SpeedGoalInSecs;

        public double? Department_Goal_Speed_Units => depDataSource.GetSpeed()?.SpeedGoalInUnits;

        public double? Department_Cycle_Time => depDataSource.GetSpeed()?.CycleTimeInSecs;

        public double? Department_Goal_Cycle_Time => depDataSource.GetSpeed()?.CycleTimeGoalInSecs;
        
        /// <summary>
        /// A non-empty caller-given AmountUnit wins over the speed units, and null pieces
        /// concatenate as empty text; for example, "pcs" and "h" give "pcs/h".
        /// </summary>
        public string Department_SpeedUnits =>
            (string.IsNullOrEmpty(AmountUnit)
                ? depDataSource.GetSpeed()?.Units
                : AmountUnit) + "/" + depDataSource.GetSpeed()?.TimeLabel;

        public double? Department_Measured_Speed_Loss
        {
            get
            {
                double amount = depDataSource?.GetOeeAmount()?.TotalProducedAmount ?? 0;
                // Cycle time minus goal cycle time, each 0 if missing, divided by the OEE produced
                // amount and clamped at 0; for example, 12 s, 10 s and 100 pieces give 0.02.
                double loss = MathExtension.SafeDivisionWhenZero((Department_Cycle_Time ?? 0) - (Department_Goal_Cycle_Time ?? 0), amount, 0);
                return loss < 0 ? 0 : loss;
            }
        }
     }

}
