/*
 * Turns one period's Oee data and its downtime-type statistics into protected TimeSpan and double
 * fields for derived report classes. Only availability-loss downtime types count. They are split
 * into direct and indirect totals, while speed and quality loss come straight from the Oee spans.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_OEE_Losses_per_Periods_Base__Src
    {
        // available for the derived classes
        protected readonly DateTime period;
        protected readonly string periodName;
        protected readonly TimeSpan indirectDowntime;
        protected readonly TimeSpan directDowntime;

        protected readonly TimeSpan speedLoss;
        protected readonly TimeSpan qualityLoss;
        protected readonly TimeSpan plannedProductionTime;
        protected readonly double oee;

        internal PP_OEE_Losses_per_Periods_Base__Src(DateTime period, string periodName, Oee oeeData, List<DowntimeTypeStat> dttypesByPeriod)
        {
            this.period = period;
            this.periodName = periodName;
            // Example: 480 planned minutes become an 8-hour TimeSpan.
            plannedProductionTime = TimeSpan.FromMinutes(oeeData.PlanProdTimeInMins);
            // A missing capped OEE becomes 0.
            oee = oeeData.OEE_capped.GetValueOrDefault();
            // A null list leaves dttypes null, so both downtime sums below fall back to
            // TimeSpan.Zero.
            List<DowntimeTypeStat> dttypes = dttypesByPeriod
                ?.Where(dttype => dttype.LossType == LossType.Availability)
                .ToList();
            // Example: direct types with 10 and 5 minutes give 15 minutes. Types that are not
            // direct go to indirectDowntime instead.
            directDowntime = dttypes?.Where(dttype => dttype.Direct).SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;
            indirectDowntime = dttypes?.Where(dttype => !dttype.Direct).SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;
            speedLoss = oeeData.PerformanceLossSpan;
            qualityLoss = oeeData.QualityLossSpan;

            OeeData = oeeData;
        }

        public DateTime PP_OEE_Period_Date => period;
        public string PP_OEE_Period_Name => periodName;

        /// <summary>
        /// The whole Oee object is kept so derived classes can read values that are not copied into
        /// the fields above.
        /// </summary>
        internal Oee OeeData { get; }
    }
}
