/*
 * Computes produced, approved and scrapped totals for a summary from the order statistics of a
 * Summary_Data__Src. Two private aggregators do the work: one keeps the first record per order,
 * the other the first per production place and order. Each sums only the positive values of the
 * chosen amount and returns 0 when the statistics are null. Typed scrap is total minus untyped,
 * and amounts outside scheduled time are produced minus OEE produced.
 */
#region

using System;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

#endregion

namespace BRATAFEN.BL.Reports.DataSource {
    public class S_Produced_Amount_Distribution__Src {
        private Summary_Data__Src summarySrc;

        internal S_Produced_Amount_Distribution__Src(Summary_Data__Src summarySrc) {
            this.summarySrc = summarySrc;
        }

        /// <summary>
        /// Reads the OEE amounts rather than the order statistics, summing every record; null when
        /// GetOeeAmount returns null.
        /// </summary>
        private double? GetOeeProducedAmount() {
            return summarySrc.GetOeeAmount()?.Sum(am => am.TotalProducedAmount);
        }

        public double? S_Produced_Amount => AggregateAmounts(x => x.TotalProducedAmount);
        /// <summary>
        /// Produced amount over goal cycle time per order before summing: for example, 600 produced
        /// with a 2-second goal adds 300.
        /// </summary>
        public double? S_Amount_Machine_Cycles => AggregateAmounts(x => x.TotalProducedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));
        public double? S_Approved_Amount_OEE => AggregateAmounts(x => x.ApprovedAmountOEE);
        public double? S_Approved_Amount => AggregateAmounts(x => x.ApprovedAmount);
        public double? S_Approved_Amount_Pieces => AggregateAmounts(x => x.ApprovedAmount.SafeDivisionWhenZero(x.GoalCycleTimeInSeconds));
        public double S_Scrapped_Amount => AggregateAmounts(x => x.TotalScrappedAmount);
        public double S_Scrapped_Amount_OEE => AggregateAmounts(x => x.TotalScrappedAmountOEE);
        /// <summary>
        /// Scrapped OEE amount times goal cycle time per order, so 5 scrapped at a 2-second goal
        /// adds 10.
        /// </summary>
        public double S_Scrap_Loss => AggregateAmounts(x => x.TotalScrappedAmountOEE * x.GoalCycleTimeInSeconds);

        public double S_Untyped_Scrapped_Amount => AggregateAmounts(x => x.AutoScrap);
        public double S_Untyped_Scrapped_Amount_OEE => AggregateAmounts(x => x.AutoScrap);
        /// <summary>
        /// Both operands are positive-only sums over the same first-per-order records.
        /// </summary>
        public double S_Typed_Scrapped_Amount => S_Scrapped_Amount - S_Untyped_Scrapped_Amount;
        public double S_Typed_Scrapped_Amount_OEE => S_Scrapped_Amount_OEE - S_Untyped_Scrapped_Amount_OEE;

        
        /// <summary>
        /// An order at two production places counts once at each, so 100 at each place gives 200
        /// here but 100 in S_Produced_Amount.
        /// </summary>
        public double? S_Produced_Amount_With_PP_Duplication => AggregateAmountsWithPPDuplication(x => x.TotalProducedAmount);

        public double? S_Approved_Amount_OEE_With_PP_Duplication =>
            AggregateAmountsWithPPDuplication(x => x.ApprovedAmountOEE);
        
        public double? S_Approved_Amount_With_PP_Duplication => AggregateAmountsWithPPDuplication(x => x.ApprovedAmount);
        public double S_Scrapped_Amount_With_PP_Duplication => AggregateAmountsWithPPDuplication(x => x.TotalScrappedAmount);
        
        public double S_Scrapped_Amount_OEE_With_PP_Duplication =>
            AggregateAmountsWithPPDuplication(x => x.TotalScrappedAmountOEE);
        
        public double S_Untyped_Scrapped_Amount_With_PP_Duplication => AggregateAmountsWithPPDuplication(x => x.AutoScrap);
        
        public double S_Untyped_Scrapped_Amount_OEE_With_PP_Duplication =>
            AggregateAmountsWithPPDuplication(x => x.AutoScrap);
        
        public double S_Typed_Scrapped_Amount_With_PP_Duplication =>
            S_Scrapped_Amount_With_PP_Duplication - S_Untyped_Scrapped_Amount_With_PP_Duplication;
        
        public double S_Typed_Scrapped_Amount_OEE_With_PP_Duplication =>
            S_Scrapped_Amount_OEE_With_PP_Duplication - S_Untyped_Scrapped_Amount_OEE_With_PP_Duplication;

        
        public double? S_Produced_Amount_OEE => AggregateAmounts(x => x.TotalProducedAmountOEE);

        /// <summary>
        /// Keeps only the first record per OrderId, so later records of the same order are ignored
        /// rather than added. Non-positive amounts are dropped, and a null statistics list yields
        /// 0.
        /// </summary>
        private double AggregateAmounts(Func<OrderStat, double> getAmount) {
           return summarySrc.GetOrdersStatisticsData()
                ?.GroupBy(o => o.OrderId, (orderId, list) => list.FirstOrDefault())
                ?.Select(getAmount).Where(am => am > 0).Sum() ?? 0;
        }
        
        
        /// <summary>
        /// Keys on production place and order together, giving one record per place for each order;
        /// otherwise the same as AggregateAmounts.
        /// </summary>
        private double AggregateAmountsWithPPDuplication(Func<OrderStat, double> getAmount) {
            return summarySrc.GetOrdersStatisticsData()
                    ?.GroupBy(o => new { o.ProdPlace_Id, o.OrderId }, (key, list) => list.FirstOrDefault())
                    ?.Select(getAmount).Where(am => am > 0).Sum() ?? 0;
        }
        
        /// <summary>
        /// The aggregator never returns null, so a null result here comes only from
        /// GetOeeProducedAmount.
        /// </summary>
        public double? S_Produced_Amount_Outside_Scheduled_Time_With_PP_Duplication =>
            S_Produced_Amount_With_PP_Duplication - GetOeeProducedAmount();

        /// <summary>
        /// Both sides use first-per-order records: for example, 120 produced and 100 in OEE time
        /// gives 20 outside it.
        /// </summary>
        public double? S_Produced_Amount_Outside_Scheduled_Time => S_Produced_Amount - S_Produced_Amount_OEE;
        /// <summary>
        /// Approved OEE amount over the OEE produced amount; for example 90 over 100 gives 0.9, and
        /// null or zero produced goes through SafeDivisionWhenZero.
        /// </summary>
        public double? S_Quality_Ratio => (S_Approved_Amount_OEE ?? 0).SafeDivisionWhenZero(S_Produced_Amount_OEE ?? 0);
    }
}
