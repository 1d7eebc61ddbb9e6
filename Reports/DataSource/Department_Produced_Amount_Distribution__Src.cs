/*
 * Derives produced, approved and scrapped amounts for a department report from a
 * Department_Data__Src. Each amount comes in two forms: an overall figure from GetAmount and an
 * OEE figure from GetOeeAmount. Nothing is cached, so every property calls back into the data
 * source on each read. Order-level figures are summed through AggregateAmounts, which counts each
 * order once.
 */
using System;
using System.Linq;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Department_Produced_Amount_Distribution__Src
    {
        private Department_Data__Src depDataSource;

        public Department_Produced_Amount_Distribution__Src(Department_Data__Src depDataSource)
        {
            this.depDataSource = depDataSource;
        }

        public double? Department_Produced_Amount => depDataSource.GetAmount()?.TotalProducedAmount;
        public double? Department_Produced_Amount_OEE => depDataSource.GetOeeAmount()?.TotalProducedAmount;
        public double? Department_Approved_Amount => depDataSource.GetAmount()?.ApprovedAmount;
        public double? Department_Approved_Amount_OEE => depDataSource.GetOeeAmount()?.ApprovedAmount;
        public double? Department_Scrapped_Amount => depDataSource.GetAmount()?.ScrappedAmount;

        /// <summary>
        /// OEE units are used only when unit designation is on and they are non-empty; otherwise
        /// the system units are returned. The result is null when there is no OEE amount.
        /// </summary>
        public string Department_Amount_Unit
            => depDataSource.IsUnitDesignationUsed
                ? string.IsNullOrEmpty(depDataSource.GetOeeAmount()?.Units)
                    ? depDataSource.GetOeeAmount()?.SystemUnits
                    : depDataSource.GetOeeAmount()?.Units
                : depDataSource.GetOeeAmount()?.SystemUnits;

        public double? Department_Produced_Amount_Outside_Scheduled_Time
        {
            get
            {
                // Overall minus OEE produced amount; for example, 1200 and 1000 give 200. The
                // result is null, not 0, if either side is missing.
                var totalRunTimeProd = depDataSource.GetAmount()?.TotalProducedAmount;
                var scheduledRunTimeProd = depDataSource.GetOeeAmount()?.TotalProducedAmount;

                if (!totalRunTimeProd.HasValue || !scheduledRunTimeProd.HasValue)
                    return null;

                return totalRunTimeProd.GetValueOrDefault() - scheduledRunTimeProd.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Missing OEE amounts enter as 0; with 950 approved out of 1000 produced the ratio is
        /// 0.95.
        /// </summary>
        public double? Department_Quality_Ratio => MathExtension.SafeDivisionWhenZero(
            Department_Approved_Amount_OEE.GetValueOrDefault(),
            Department_Produced_Amount_OEE.GetValueOrDefault(), 0);

        public double? Department_Scrapped_Amount_OEE => depDataSource.GetOeeAmount()?.ScrappedAmount;

        public double? Department_Scrap_Loss
        {
            get
            {
                // A missing goal cycle time also yields null, because nullable multiplication
                // propagates null; for example, a 30 s goal with 10 scrapped gives 300.
                var ct = depDataSource.GetSpeed()?.CycleTimeGoalInSecs;
                var scrapped = Department_Scrapped_Amount_OEE;

                if (!scrapped.HasValue)
                    return null;

                return ct * scrapped;
            }
        }

        public double? Department_Amount_Machine_Cycles =>
            AggregateAmounts(x => MathExtension.SafeDivisionWhenZero(x.TotalProducedAmount, x.GoalCycleTimeInSeconds, 0));

        public double? Department_Approved_Amount_Pieces =>
            AggregateAmounts(x => MathExtension.SafeDivisionWhenZero(x.ApprovedAmount, x.GoalCycleTimeInSeconds, 0));


        /// <summary>
        /// A missing scrapped total counts as 0 before the untyped auto-scrap sum is subtracted;
        /// for example, 50 scrapped with 20 auto-scrap leaves 30 typed.
        /// </summary>
        public double Department_Typed_Scrapped_Amount => Department_Scrapped_Amount.GetValueOrDefault() - Department_Untyped_Scrapped_Amount;
        public double Department_Typed_Scrapped_Amount_OEE => Department_Scrapped_Amount_OEE.GetValueOrDefault() - Department_Untyped_Scrapped_Amount_OEE;

        public double Department_Untyped_Scrapped_Amount => AggregateAmounts(x => x.AutoScrap);

        public double Department_Untyped_Scrapped_Amount_OEE => AggregateAmounts(x => x.AutoScrapOEE);

        /// <summary>
        /// Deduplicates the detailed order rows by OrderId, keeping the first row of each order. It
        /// then applies the selector, drops zero and negative results and sums the rest. A null
        /// order list yields 0.
        /// </summary>
        private double AggregateAmounts(Func<BRATAFEN.BL.Common.Classes.OrderStat, double> getAmount)
        {
            var sum = depDataSource.GetOrdersDetailedInfo()?.GroupBy(o => o.OrderId,
                          (orderId, list) => list.FirstOrDefault())
                      .Select(getAmount)
                      .Where(am => am > 0)
                      .Sum();

            return sum.GetValueOrDefault();
        }
    }
}
