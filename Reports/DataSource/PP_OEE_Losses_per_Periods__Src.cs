/*
 * Exposes the base class's per-period values as doubles for an OEE-losses-by-period report.
 * Downtime, speed loss and quality loss are given in seconds. Planned production time and run time
 * are given in hours, taken from OeeData.
 */
using BRATAFEN.BL.Common.Classes;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_OEE_Losses_per_Periods__Src : PP_OEE_Losses_per_Periods_Base__Src
    {
        internal PP_OEE_Losses_per_Periods__Src(System.DateTime period, string periodName, Oee oeeData, List<DowntimeTypeStat> dttypesByPeriod)
            : base(period, periodName, oeeData, dttypesByPeriod)
        {
        }

        /// <summary>
        /// Read straight from OeeData, not from the capped oee field in the base class.
        /// </summary>
        public double PP_OEE_OEE_per_Periods => OeeData.OeeTimeInSecs;

        /// <summary>
        /// Example: 15 minutes of indirect downtime give 900.
        /// </summary>
        public double PP_OEE_IndirectDT_per_Periods => indirectDowntime.TotalSeconds;

        public double PP_OEE_DirectDT_per_Periods => directDowntime.TotalSeconds;

        public double PP_OEE_SpeedLoss_per_Periods => speedLoss.TotalSeconds;

        public double PP_OEE_QualityLoss_per_Periods => qualityLoss.TotalSeconds;

        /// <summary>
        /// Reported in hours, while the loss properties above are in seconds.
        /// </summary>
        public double PP_OEE_PlannedProductionTime_per_Periods => OeeData.PlanProdTimeInHours;

        public double PP_OEE_ProductionTime_per_Periods => OeeData.RunTimeInHours;

        public double PP_OEE_DowntimeTime_per_Periods => -1000;

        public double PP_OEE_ProductionOutsideSchedule_per_Periods => -2000;

        /// <summary>
        /// A missing availability reads as 0.
        /// </summary>
        public double PP_OEE_Availability_per_Periods => OeeData.Availability.GetValueOrDefault();
    }
}
