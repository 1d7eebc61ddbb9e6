/*
 * Sums per-order production and scrap figures for one operator station, read from the
 * Operator_Station_Data__Src passed to the constructor. Each base property hands a selector to
 * AggregateAmounts, which gets the order list again on every read, keeps one entry per order,
 * drops results that are not positive and adds the rest. The remaining properties subtract or
 * divide those sums, so each read of them sets off two fresh aggregations.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using RSBL;
using System;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OS_Produced_Amount_Distribution__Src
    {
        private Operator_Station_Data__Src osDataSource;

        public OS_Produced_Amount_Distribution__Src(Operator_Station_Data__Src osDataSource)
        {
            this.osDataSource = osDataSource;
        }

        public double? OS_Produced_Amount
        {
            get
            {
                // Example: orders with 100 and 40 produced give 140. An order whose value is 0 or
                // negative adds nothing.
                return AggregateAmounts(x => x.TotalProducedAmount);
            }
        }

        public double? OS_Produced_Amount_OEE
        {
            get
            {
                return AggregateAmounts(x => x.TotalProducedAmountOEE);
            }
        }

        public double? OS_Approved_Amount_OEE
        {
            get
            {
                return AggregateAmounts(x => x.ApprovedAmountOEE);
            }
        }

        public double? OS_Approved_Amount
        {
            get
            {
                return AggregateAmounts(x => x.ApprovedAmount);
            }
        }

        public double? OS_Scrapped_Amount
        {
            get
            {
                return AggregateAmounts(x => x.TotalScrappedAmount);
            }
        }

        public double? OS_Produced_Amount_Outside_Scheduled_Time
        {
            get
            {
                // Both sums are never negative, but the difference can be. Example: 120 produced
                // and 100 counted for OEE give 20.
                return OS_Produced_Amount - OS_Produced_Amount_OEE;
            }
        }

        public double? OS_Quality_Ratio
        {
            get
            {
                // Approved OEE amount is divided by the OEE-counted produced amount; a zero divisor
                // is handled by SafeDivisionWhenZero.
                return (OS_Approved_Amount_OEE ?? 0).SafeDivisionWhenZero(OS_Produced_Amount_OEE ?? 0);
            }
        }

        public double? OS_Scrapped_Amount_OEE
        {
            get
            {
                return AggregateAmounts(x => x.TotalScrappedAmountOEE);
            }
        }

        public double? OS_Scrap_Loss
        {
            get
            {
                // The product is taken per order before filtering. Example: 4 scrapped at a
                // 30-second goal cycle gives 120.
                return AggregateAmounts(x => x.TotalScrappedAmountOEE * x.GoalCycleTimeInSeconds);
            }
        }

        public double? OS_Amount_Machine_Cycles
        {
            get
            {
                // Divides per order before summing, so each order uses its own goal cycle time.
                return AggregateAmounts(x => x.TotalProducedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));
            }
        }

        public double? OS_Approved_Amount_Pieces
        {
            get
            {
                return AggregateAmounts(x => x.ApprovedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));
            }
        }

        public double OS_Untyped_Scrapped_Amount
        {
            get
            {
                // Returns a plain double, because AggregateAmounts never returns null.
                return AggregateAmounts(x => x.AutoScrap);
            }
        }

        public double OS_Untyped_Scrapped_Amount_OEE
        {
            get
            {
                return AggregateAmounts(x => x.AutoScrapOEE);
            }
        }

        public double? OS_Typed_Scrapped_Amount
        {
            get
            {
                // Example: 30 scrapped in total with 12 auto-scrapped gives 18 typed.
                return OS_Scrapped_Amount - OS_Untyped_Scrapped_Amount;
            }
        }

        public double? OS_Typed_Scrapped_Amount_OEE
        {
            get
            {
                return OS_Scrapped_Amount_OEE - OS_Untyped_Scrapped_Amount_OEE;
            }
        }

        // Aggregates a particular value (amount, duration, ..) from a list of OrderStat entries
        // Uses the first item to repsent the averaged value if there are more items
        private double AggregateAmounts(Func<OrderStat, double> getAmount)
        {
            // This is called on every property read, so reading several properties fetches the
            // order list several times.
            var orderStats = osDataSource.GetOrdersDetailedInfo();

            // Example: order 7 listed twice with 50 and order 8 with 0 sum to 50, because the
            // second entry for order 7 is ignored and 0 is filtered out.
            var orderStatsAmountModels = orderStats?
                .GroupBy(o => o.OrderId, (orderId, list) => list.FirstOrDefault())?  // intentionally reduced to first so to not calculate duplicates!
                .Select(getAmount)?
                .Where(am => am > 0);

            // A null order list gives 0, and so does a list where no value is positive.
            return orderStatsAmountModels?.Sum() ?? 0;
        }
    }
}
