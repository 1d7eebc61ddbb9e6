
/*
 * Exposes the base class's metric values under operator-station property names, so reports bound
 * to an operator station source can read them. Each property is a read-only pass-through to a base
 * member, and all calculation happens in the base.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class OS_OEE_Data__Src : M_OEE_Data__Src
    {
        /// <summary>
        /// The operator station source goes straight to the base constructor; this class keeps no
        /// fields of its own.
        /// </summary>
        public OS_OEE_Data__Src(Operator_Station_Data__Src dataSource) :
            base(dataSource) { }

        #region Properties
        /// <summary>
        /// The values are nullable, so a metric the base leaves unset reaches the report as null
        /// rather than zero.
        /// </summary>
        public double? OS_OEE { get { return M_OEE; } }
        public double? OS_OEETime_hr { get { return M_OEE_Time_InHours; } }
        public double? OS_OEE_Goal { get { return M_OEE_Goal; } }
        public double? OS_Availability { get { return M_Availability; } }
        public double? OS_Availability_Goal { get { return M_Availability_Goal; } }
        public double? OS_Performance { get { return M_Performance; } }
        public double? OS_Quality_Goal { get { return M_Quality_Goal; } }
        public double? OS_Performance_Goal { get { return M_Performance_Goal; } }
        public double? OS_Quality { get { return M_Quality; } }
        public double? OS_Utilization { get { return M_Utilization; } }
        public double? OS_Loading { get { return M_Loading; } }
        public double? OS_TEEP { get { return M_TEEP; } }
        public double? OS_Availability_Performance { get { return M_Availability_Performance; } }
        public double? OS_IEE { get { return M_IEE; } }

        #endregion
    }
}
