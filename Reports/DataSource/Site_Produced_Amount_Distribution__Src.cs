/*
 * Derives a site's produced, approved and scrapped amounts, units and scrap figures from the
 * amount, OEE amount, speed and order data of one Site_Data__Src. Every property asks the source
 * again on each read, and nothing is cached. The per-order totals go through AggregateAmounts,
 * which counts each order once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_Produced_Amount_Distribution__Src
    {
        private Site_Data__Src siteDataSource;

        public Site_Produced_Amount_Distribution__Src(Site_Data__Src siteDataSource)
        {
            this.siteDataSource = siteDataSource;
        }

        public double? Site_Produced_Amount => siteDataSource.GetAmount()?.TotalProducedAmount;
        public double? Site_Produced_Amount_OEE => siteDataSource.GetOeeAmount()?.TotalProducedAmount;
        public double? Site_Approved_Amount_OEE => siteDataSource.GetOeeAmount()?.ApprovedAmount;
        public double? Site_Approved_Amount => siteDataSource.GetAmount()?.ApprovedAmount;
        public double? Site_Scrapped_Amount => siteDataSource.GetAmount()?.ScrappedAmount;
        /// <summary>
        /// When unit designation is used, the OEE record's own units are preferred, and the system
        /// units are used when those are null or empty; otherwise the system units are always used.
        /// </summary>
        public string Site_Amount_Unit => siteDataSource.IsUnitDesignationUsed
            ? (!string.IsNullOrEmpty(siteDataSource.GetOeeAmount()?.Units) 
                ? siteDataSource.GetOeeAmount()?.Units 
                : siteDataSource.GetOeeAmount()?.SystemUnits)
            : siteDataSource.GetOeeAmount()?.SystemUnits; 

        public double? Site_Produced_Amount_Outside_Scheduled_Time
        {
            get
            {
                double? amount = this.siteDataSource.GetAmount()?.TotalProducedAmount;
                double? oeeAmount = this.siteDataSource.GetOeeAmount()?.TotalProducedAmount;
                // If either amount is missing the result is null, not 0; for example, 1200
                // produced with 1000 inside OEE gives 200.
                if (amount == null || oeeAmount == null) return null;

                return amount.GetValueOrDefault() - oeeAmount.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Approved OEE amount is divided by the OEE produced amount; the result is 0 when nothing
        /// was produced.
        /// </summary>
        public double? Site_Quality_Ratio => this.Site_Approved_Amount_OEE
                                                    .GetValueOrDefault().SafeDivisionWhenZero(this.Site_Produced_Amount_OEE.GetValueOrDefault(), 0D);

        public double? Site_Scrapped_Amount_OEE => this.siteDataSource.GetOeeAmount()?.ScrappedAmount;

        public double? Site_Scrap_Loss
        {
            get
            {
                // No speed gives no scrap loss, like a missing amount.
                double? cycleTimeGoal = this.siteDataSource.GetSpeed()?.CycleTimeGoalInSecs;
                double? scrapAmountOee = this.Site_Scrapped_Amount_OEE;
                if (scrapAmountOee == null) return null;

                // The goal cycle time in seconds is multiplied by the OEE scrap amount, so 2.5 s ×
                // 40 pieces gives 100.
                return cycleTimeGoal * scrapAmountOee.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Each order's amount is divided by its goal cycle time, and an order with a zero goal
        /// contributes 0.
        /// </summary>
        public double? Site_Amount_Machine_Cycles =>
            this.AggregateAmounts(x => 
                x.TotalProducedAmount
                .SafeDivisionWhenZero(x.GoalCycleTimeInSeconds, 0D));

        public double? Site_Approved_Amount_Pieces => 
            this.AggregateAmounts(x => 
                x.ApprovedAmount
                .SafeDivisionWhenZero(x.GoalCycleTimeInSeconds, 0D));

        public double Site_Untyped_Scrapped_Amount => 
            this.AggregateAmounts(x => x.AutoScrap);

        public double Site_Untyped_Scrapped_Amount_OEE => 
            this.AggregateAmounts(x => x.AutoScrapOEE);

        /// <summary>
        /// The typed part is the total minus the auto-scrap, with a missing total counted as 0, so
        /// 50 − 12 gives 38.
        /// </summary>
        public double Site_Typed_Scrapped_Amount =>
            this.Site_Scrapped_Amount.GetValueOrDefault() - this.Site_Untyped_Scrapped_Amount;

        public double Site_Typed_Scrapped_Amount_OEE =>
            this.Site_Scrapped_Amount_OEE.GetValueOrDefault() - this.Site_Untyped_Scrapped_Amount_OEE;

        private double AggregateAmounts(Func<OrderStat, double> getAmount)
        {
            // Rows are grouped by OrderId and only the first row of each order is used, so
            // repeated rows count once. Values of 0 or less are dropped, and the sum is 0 when
            // there is no order data.
            double? r = this.siteDataSource.GetOrdersDetailedInfo()?
                .GroupBy(o => o.OrderId)
                .Select(oo => oo.FirstOrDefault())
                .Select(getAmount)
                .Where(am => am > 0)
                .Sum();
            return r.GetValueOrDefault();
        }
    }
}
