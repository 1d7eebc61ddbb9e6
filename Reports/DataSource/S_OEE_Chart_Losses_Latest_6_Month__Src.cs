/*
 * Gives the loss chart row for the latest six months in raw seconds rather than fractions. It
 * places the OEE time beside the direct and indirect downtime and the speed and quality losses
 * computed by the base class.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System.Collections.Generic;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_OEE_Chart_Losses_Latest_6_Month__Src : S_OEE_Chart_Losses_per_Periods_Base__Src
    {

    #region Constructors

        internal S_OEE_Chart_Losses_Latest_6_Month__Src(Oee oee, List<DowntimeTypeStat> dtts)
            : base(oee, dtts)
        {
        }

    #endregion

    #region Columns
        public double S_OEE_Chart_OEE_Latest_6_Month => OeeData.OeeTimeInSecs;
        /// <summary>
        /// These are absolute seconds, so rows for periods of different lengths are not normalized
        /// against each other.
        /// </summary>
        public double S_OEE_Chart_IndirectDT_Latest_6_Month => indirectDowntime.TotalSeconds;
        public double S_OEE_Chart_DirectDT_Latest_6_Month => directDowntime.TotalSeconds;
        public double S_OEE_Chart_PerfLoss_Latest_6_Month => speedLoss.TotalSeconds;
        public double S_OEE_Chart_QualityLoss_Latest_6_Month => qualityLoss.TotalSeconds;

    #endregion

    }
}
