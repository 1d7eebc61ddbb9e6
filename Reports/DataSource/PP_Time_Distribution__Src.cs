/*
 * Exposes the machine-level time breakdown under production-place names. All the optional OEE,
 * time, changeover and downtime inputs go straight to the base constructor. The property getters
 * forward the base hour, minute and percent values when read. The production-place source is also
 * kept in an internal field.
 */
using System.Collections.Generic;
using NodaTime;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using Translation;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Time_Distribution__Src : M_Time_Distribution__Src
    {
        internal Production_Place_Data__Src ppDataSource;

        /// <summary>
        /// All optional inputs default to null and are passed on unchanged; the base decides how to
        /// handle them.
        /// </summary>
        internal PP_Time_Distribution__Src(Production_Place_Data__Src ppDataSource, Oee oeeData = null, RealProductionTime timeData = null, ChangeOverTime changeOverData = null, List<DowntimeTypeStat> dtoList = null) : base(ppDataSource, oeeData, timeData, changeOverData, dtoList)
        {
            // Kept after the base constructor for internal callers.
            this.ppDataSource = ppDataSource;
        }

        public double? PP_Planned_Production_Time_hr => M_Planned_Production_Time_hr;
        public double? PP_Production_Time_hr => M_Production_Time_hr;
        /// <summary>
        /// The percent values and some hour totals are not nullable, unlike the other hour totals.
        /// </summary>
        public double PP_Production_Time_perc => M_Production_Time_perc;
        public double? PP_Production_Time_Outside_Schedule_hr => M_Production_Time_Outside_Schedule_hr;

        public double? PP_Changeover_Time_hr => M_Changeover_Time_hr;

        /// <summary>
        /// This is the only value here in minutes.
        /// </summary>
        public double? PP_Changeover_Average_Time_min => M_Changeover_Average_Time_min;

        public double PP_Excluded_from_OEE_time_hr => M_Excluded_from_OEE_time_hr;
        public double PP_Excluded_from_OEE_time_perc => M_Excluded_from_OEE_time_perc;
        public double? PP_Total_Time_hr => M_Total_Time_hr;

        public double? PP_Production_Time_Outside_Orders_hr => M_Production_Time_Outside_Orders_hr;
        public double PP_Production_Time_Except_Losses_hr => M_Production_Time_Except_Losses_hr;

        public double? PP_Scheduled_Time_hr => M_Scheduled_Time_hr;

        public double? PP_Run_Time_hr => M_Run_Time_hr;

        public double? PP_Non_Scheduled_Time_hr => M_Non_Scheduled_Time_hr;
        public double? PP_Estimated_Production_Time_hr => M_Estimated_Production_Time_hr;
        public double? PP_Production_Time_Within_Orders_hr => M_Production_Time_Within_Orders_hr;
        public double? PP_Valued_Production_Time_hr => M_Valued_Production_Time_hr;

    }
}
