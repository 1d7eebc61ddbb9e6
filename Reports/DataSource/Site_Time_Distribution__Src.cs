/*
 * Presents a site's time distribution under Site_ names. Construction and every calculation belong
 * to the base class; each property here reads its base value on every access. Optional preloaded
 * OEE, time, changeover and downtime data are passed to the base unchanged.
 */
using ASLClient.Entities;

using NodaTime;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.Data;

using System.Collections.Generic;
using System.Data.SqlClient;


namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_Time_Distribution__Src : M_Time_Distribution__Src
    {
        /// <summary>
        /// Any of the four optional records left null is forwarded as null to the base constructor.
        /// </summary>
        internal Site_Time_Distribution__Src(Site_Data__Src siteDataSource,
            Oee oeeData = null, RealProductionTime timeData = null, ChangeOverTime changeOverData = null, List<DowntimeTypeStat> dtoList = null) : 
            base(siteDataSource, oeeData, timeData, changeOverData, dtoList)
        {
            
        }
        public double? Site_Planned_Production_Time_hr { get { return M_Planned_Production_Time_hr; } }
        public double? Site_Production_Time_hr { get { return M_Production_Time_hr; } }
        public double? Site_Production_Time_Outside_Schedule_hr { get { return M_Production_Time_Outside_Schedule_hr; } }
        public double? Site_Production_Time_Outside_Orders_hr { get { return M_Production_Time_Outside_Orders_hr; } }
        public double? Site_Changeover_Time_hr { get { return M_Changeover_Time_hr; } }
        public double? Site_Changeover_Average_Time_min { get { return M_Changeover_Average_Time_min; } }
        /// <summary>
        /// Unlike the other times here, the excluded-from-OEE time is non-nullable, so it is always
        /// a number.
        /// </summary>
        public double Site_Excluded_from_OEE_time_hr { get { return M_Excluded_from_OEE_time_hr; } }
        public double? Site_Total_Time_hr { get { return M_Total_Time_hr; } }
        public double? Site_Production_Time_Within_Orders_hr { get { return M_Production_Time_Within_Orders_hr; } }
        public double? Site_Estimated_Production_Time_hr { get { return M_Estimated_Production_Time_hr; } }
        public double? Site_Non_Scheduled_Time_hr { get { return M_Non_Scheduled_Time_hr; } }
        public double? Site_Valued_Production_Time_hr { get { return M_Valued_Production_Time_hr; } }
    }
}
