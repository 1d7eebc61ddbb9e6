using System;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System.Collections.Generic;

namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Gives one OEE chart row per period. OEE and the four loss kinds are shown as fractions of
    /// planned production time, next to the planned and run hours and the period's display name.
    /// </summary>
    public class S_OEE_Chart_KPIs_per_Periods__Src : S_OEE_Chart_Losses_per_Periods_Base__Src
    {

        protected readonly DateTime period;
        protected readonly string periodName;

    #region Constructors

        internal S_OEE_Chart_KPIs_per_Periods__Src(DateTime period, string periodName, Oee oeeData, List<DowntimeTypeStat> dttypesByPeriod)
            : base(oeeData, dttypesByPeriod)
        {
            this.period = period;
            this.periodName = periodName;
        }

    #endregion

    #region Getters

        /// <summary>
        /// The capped OEE arrives as a percentage, so dividing by 100 puts it on the same 0 to 1
        /// scale as the loss shares.
        /// </summary>
        public double S_OEE_Chart_OEE_per_Periods => oee / 100.0;
        /// <summary>
        /// Each loss is divided by planned production time, with 0.0 as the fallback when that time
        /// is zero; for example, 1800 s of indirect downtime over 28800 s planned gives 0.0625.
        /// </summary>
        public double S_OEE_Chart_IndirectDT_per_Periods => indirectDowntime.TotalSeconds.SafeDivisionWhenZero(plannedProductionTime.TotalSeconds, 0.0);
        public double S_OEE_Chart_DirectDT_per_Periods => directDowntime.TotalSeconds.SafeDivisionWhenZero(plannedProductionTime.TotalSeconds, 0.0);
        public double S_OEE_Chart_PerfLoss_per_Periods => speedLoss.TotalSeconds.SafeDivisionWhenZero(plannedProductionTime.TotalSeconds, 0.0);
        public double S_OEE_Chart_QualityLoss_per_Periods => qualityLoss.TotalSeconds.SafeDivisionWhenZero(plannedProductionTime.TotalSeconds, 0.0);
        /// <summary>
        /// Hours are taken directly from the OEE data, not from the TimeSpans held by the base
        /// class.
        /// </summary>
        public double S_OEE_Chart_PlannedProductionTime_per_Periods => OeeData.PlanProdTimeInHours;
        public double S_OEE_Chart_ProductionTime_per_Periods => OeeData.RunTimeInHours;
        public double S_OEE_Chart_DowntimeTime_per_Periods => -1000;
        public double S_OEE_Chart_ProductionOutsideSchedule_per_Periods => -2000;

        /// <summary>
        /// A missing availability reads as 0.
        /// </summary>
        public double S_OEE_Chart_Availability_per_Periods => OeeData.Availability.GetValueOrDefault();
        public string S_OEE_Chart_Period_Name => periodName;

    #endregion

    }
}
