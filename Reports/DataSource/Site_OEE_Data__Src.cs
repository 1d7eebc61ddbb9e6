
/*
 * Exposes the base class's metric values under site property names for reports bound to a site
 * source. It maps the same fourteen base members as the operator station variant, so both levels
 * share one calculation path through the base.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_OEE_Data__Src : M_OEE_Data__Src
    {
        /// <summary>
        /// The site source goes straight to the base constructor; the class holds no fields and
        /// adds no computation.
        /// </summary>
        public Site_OEE_Data__Src(Site_Data__Src dataSource) :
            base(dataSource) { }

        #region Properties
        public double? Site_OEE { get { return M_OEE; } }
        /// <summary>
        /// Returns the base's hours value unchanged, and no unit conversion happens here.
        /// </summary>
        public double? Site_OEE_Time_hr { get { return M_OEE_Time_InHours; } }
        public double? Site_OEE_Goal { get { return M_OEE_Goal; } }
        public double? Site_Availability { get { return M_Availability; } }
        public double? Site_Availability_Goal { get { return M_Availability_Goal; } }
        public double? Site_Performance { get { return M_Performance; } }
        public double? Site_Quality { get { return M_Quality; } }
        public double? Site_Performance_Goal { get { return M_Performance_Goal; } }
        public double? Site_Quality_Goal { get { return M_Quality_Goal; } }
        public double? Site_Utilization { get { return M_Utilization; } }
        public double? Site_Loading { get { return M_Loading; } }
        public double? Site_TEEP { get { return M_TEEP; } }
        public double? Site_Availability_Performance { get { return M_Availability_Performance; } }
        public double? Site_IEE { get { return M_IEE; } }

        #endregion
    }
}
