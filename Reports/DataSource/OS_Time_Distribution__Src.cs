/*
 * Exposes selected machine time figures under OS_ names for operator-station reports. The
 * constructor forwards every argument to the base, so the same defaulting and derivation rules
 * apply. Each property reads the value stored at construction.
 */
using DevExpress.XtraReports.UI;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System.Collections.Generic;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OS_Time_Distribution__Src : M_Time_Distribution__Src
    {
        internal OS_Time_Distribution__Src(Operator_Station_Data__Src osDataSource, Oee oeeData = null, RealProductionTime timeData = null, ChangeOverTime changeOverData = null, List<DowntimeTypeStat> dtoList = null) : base(osDataSource, oeeData, timeData, changeOverData, dtoList)
        { }

        public double? OS_Planned_Production_Time_hr => M_Planned_Production_Time_hr;
        /// <summary>
        /// The base value is non-nullable, so this nullable property is never null.
        /// </summary>
        public double? OS_Production_Time_hr => M_Production_Time_hr;
        public double? OS_Production_Time_Outside_Schedule_hr => M_Production_Time_Outside_Schedule_hr;
        public double? OS_Changeover_Time_hr => M_Changeover_Time_hr;
        public double? OS_Changeover_Average_Time_min => M_Changeover_Average_Time_min;
        /// <summary>
        /// Stays non-nullable like its base value, which defaults to 0 hours of NonPlanned
        /// downtime.
        /// </summary>
        public double OS_Excluded_from_OEE_time_hr => M_Excluded_from_OEE_time_hr;
        public double? OS_Total_Time_hr => M_Total_Time_hr;
        public double? OS_Production_Time_Outside_Orders_hr => M_Production_Time_Outside_Orders_hr;
        public double? OS_Estimated_Production_Time_hr => M_Estimated_Production_Time_hr;
        public double? OS_Non_Scheduled_Time_hr => M_Non_Scheduled_Time_hr;
        public double? OS_Production_Time_Within_Orders_hr => M_Production_Time_Within_Orders_hr;       
        public double? OS_Valued_Production_Time_hr => M_Valued_Production_Time_hr;
    }
}
