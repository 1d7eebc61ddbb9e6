/*
 * Base for the OEE chart rows. Its constructor sums the downtime-type statistics into direct and
 * indirect downtime, and copies planned time, capped OEE and the speed and quality losses from the
 * OEE data, so that derived classes only read these fields.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System.Collections.Generic;
using System.Linq;
using System;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_OEE_Chart_Losses_per_Periods_Base__Src
    {

        protected readonly TimeSpan indirectDowntime;
        protected readonly TimeSpan directDowntime;
        protected readonly TimeSpan speedLoss;
        protected readonly TimeSpan qualityLoss;
        protected readonly TimeSpan plannedProductionTime;
        protected readonly double oee;

    #region Constructors

        internal S_OEE_Chart_Losses_per_Periods_Base__Src(Oee oeeData, List<DowntimeTypeStat> dttypesByPeriod)
        {
            // Planned minutes become a TimeSpan; for example, 480 gives 8 hours.
            plannedProductionTime = TimeSpan.FromMinutes(oeeData.PlanProdTimeInMins);
            // A missing capped OEE counts as 0.
            oee = oeeData.OEE_capped.GetValueOrDefault();

            // Only downtime-type losses are counted. A null list leaves both sums at TimeSpan.Zero
            // through the ?? fallbacks.
            var downtimeDttypes = dttypesByPeriod?.Where(dttype => dttype.LossType == LossType.Downtime).ToList();
            directDowntime = downtimeDttypes?.Where(dttype => dttype.Direct).SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;
            indirectDowntime = downtimeDttypes?.Where(dttype => !dttype.Direct).SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;

            speedLoss = oeeData.PerformanceLossSpan;
            qualityLoss = oeeData.QualityLossSpan;
            OeeData = oeeData;
        }

    #endregion

    #region Properties

        /// <summary>
        /// Kept for the derived getters that read values not copied into the fields.
        /// </summary>
        internal Oee OeeData { get; }
        
    #endregion

    }
}
