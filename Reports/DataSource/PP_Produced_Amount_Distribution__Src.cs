/*
 * Gives produced, approved and scrapped amounts for a production place. Each property calls
 * GetAmount or GetOeeAmount again when read. The OEE figures cover OEE time and the plain figures
 * cover all time. Some values are sums over the detailed orders, with each order counted once.
 */
using BRATAFEN.BL.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using Translation;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Produced_Amount_Distribution__Src
    {
        private Production_Place_Data__Src ppDataSource;

        public PP_Produced_Amount_Distribution__Src(Production_Place_Data__Src ppDataSource)
        {
            this.ppDataSource = ppDataSource;
        }

        public double? PP_Produced_Amount => ppDataSource.GetAmount()?.TotalProducedAmount;
        public double? PP_Produced_Amount_OEE => ppDataSource.GetOeeAmount()?.TotalProducedAmount;
        public double? PP_Approved_Amount_OEE => ppDataSource.GetOeeAmount()?.ApprovedAmount;
        public double? PP_Approved_Amount => ppDataSource.GetAmount()?.ApprovedAmount;
        public double? PP_Scrapped_Amount => ppDataSource.GetAmount()?.ScrappedAmount;

        public string PP_Amount_Unit
        {
            get
            {
                // The OEE amount's own Units win only when unit designation is on and Units is
                // non-empty; otherwise SystemUnits is used.
                if (ppDataSource.IsUnitDesignationUsed)
                {
                    if (!string.IsNullOrEmpty(ppDataSource.GetOeeAmount()?.Units))
                    {
                        return ppDataSource.GetOeeAmount()?.Units;
                    }
                }

                return ppDataSource.GetOeeAmount()?.SystemUnits;
            }
        }

        public double? PP_Produced_Amount_Outside_Scheduled_Time
        {
            get
            {
                double? totalProduced = ppDataSource.GetAmount()?.TotalProducedAmount;
                double? totalProducedFromOee = ppDataSource.GetOeeAmount()?.TotalProducedAmount;

                // Both totals must exist. For example, 1200 produced overall and 1000 in OEE time
                // give 200.
                if (totalProduced.HasValue && totalProducedFromOee.HasValue)
                {
                    return totalProduced.GetValueOrDefault() - totalProducedFromOee.GetValueOrDefault();

                }

                return null;
            }
        }

        public double? PP_Quality_Ratio
        {
            get
            {
                // Approved / Total, both in OEE time
                return PP_Approved_Amount_OEE.GetValueOrDefault().SafeDivisionWhenZero(PP_Produced_Amount_OEE.GetValueOrDefault());
            }
        }

        public double? PP_Scrapped_Amount_OEE => ppDataSource.GetOeeAmount()?.ScrappedAmount;

        public double? PP_Scrap_Loss
        {
            get
            {
                // Goal cycle seconds times scrapped OEE amount, for example 2.5 s × 40 = 100 s.
                // Null when there is no scrapped amount or no speed.
                double? goalCycleTimeInSecs = ppDataSource.GetSpeed()?.CycleTimeGoalInSecs;

                double? scrappedAmount = PP_Scrapped_Amount_OEE;
                if (scrappedAmount == null)
                {
                    return null;
                }

                // The nullable product stays null when goalCycleTimeInSecs is null.
                return goalCycleTimeInSecs * scrappedAmount.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Divides each order's produced amount by its goal cycle seconds with
        /// SafeDivisionWhenZero.
        /// </summary>
        public double? PP_Amount_Machine_Cycles => AggregateAmounts(x => x.TotalProducedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));
        public double? PP_Approved_Amount_Pieces => AggregateAmounts(x => x.ApprovedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));

        public double PP_Untyped_Scrapped_Amount => AggregateAmounts(x => x.AutoScrap);
        public double PP_Untyped_Scrapped_Amount_OEE => AggregateAmounts(x => x.AutoScrapOEE);
        /// <summary>
        /// Missing total scrap counts as 0. For example, 50 scrapped with 20 untyped gives 30
        /// typed.
        /// </summary>
        public double PP_Typed_Scrapped_Amount => PP_Scrapped_Amount.GetValueOrDefault() - PP_Untyped_Scrapped_Amount;
        public double PP_Typed_Scrapped_Amount_OEE => PP_Scrapped_Amount_OEE.GetValueOrDefault() - PP_Untyped_Scrapped_Amount_OEE;


        /// <summary>
        /// Keeps the first record per OrderId so repeated orders count once. Only values above 0
        /// are summed, and a null list gives 0. For example, A=10, A=10, B=-2, C=5 gives 15.
        /// </summary>
        private double AggregateAmounts(Func<OrderStat, double> getAmount)
        {
            return ppDataSource
                .GetOrdersDetailedInfo()?
                .GroupBy(o => o.OrderId, (key, list) => list.FirstOrDefault())?
                .Select(getAmount)?
                .Where(am => am > 0)
                .Sum() ?? 0;
        }
    }
}
