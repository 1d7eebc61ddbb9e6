/*
 * Builds a read-only set of machine time figures in hours, minutes, seconds and percentages from a
 * machine data source. The constructor can take a precomputed Oee, RealProductionTime,
 * ChangeOverTime and downtime list. When one of these is null, it calls the data source again for
 * each figure that needs it. Raw figures are set first, and the derived percentages, within-orders
 * time and valued time come after them because they read those stored values.
 */
using DevExpress.XtraReports.UI;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System.Collections.Generic;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_Time_Distribution__Src
    {
        internal M_Time_Distribution__Src(Machine_Data__Src dataSource, Oee oeeData = null, RealProductionTime timeData = null, ChangeOverTime changeOverData = null, List<DowntimeTypeStat> dtoList = null)
        {
            var src = dataSource;            

            // Time variables
            M_Planned_Production_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.PlanProdTimeInHours;
            M_Estimated_Production_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.EstimProdTimeInHours;
            M_Scheduled_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.SchedTimeInHours;
            // Total minus scheduled time, with missing values counted as 0. For example, 24 h
            // total and 16 h scheduled give 8 h.
            M_Non_Scheduled_Time_hr = ((oeeData ?? src.GetOee(src.entityType))?.TotalTimeInHours ?? 0.0) - (M_Scheduled_Time_hr ?? 0.0);
            M_Run_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.RunTimeInHours;
            // Coalesced to 0 so that the sums and subtractions below stay non-nullable.
            M_Production_Time_hr = (timeData ?? src.GetRealProductionTime())?.RealProductionTimeInHours ?? 0.0;
            M_Production_Time_Outside_Schedule_hr = (timeData ?? src.GetRealProductionTime())?.ProductionTimeOutsideScheduleInHours;
            M_Changeover_Time_hr = (changeOverData ?? src.GetChangeOverTime())?.ChangeOverInHours;
            M_Changeover_Average_Time_min = (changeOverData ?? src.GetChangeOverTime())?.AverageChangeOverTime.TotalMinutes;
            // NonPlanned downtime from dtoList, converted to hours.
            M_Excluded_from_OEE_time_hr = src.GetDownTimeByLosstype(LossType.NonPlanned, dtoList).TotalHours;
            M_Availability_Losses_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.AvailabilityLossInHours;
            M_Quality_Losses_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.QualityLossInHours;
            M_Performance_Losses_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.PerformanceLossInHours;
            M_Total_Time_hr = (oeeData ?? src.GetOee(src.entityType))?.TotalTimeInHours;
            M_Production_Time_Outside_Orders_hr = (timeData ?? src.GetRealProductionTime())?.ProductionTimeOutsideOrdersInHours;
            M_Production_Time_Except_Losses_hr = dataSource.GetProductionTimeExceptLosses(timeData, dtoList);
            M_OEE_Non_Availablity_Losses_hr = dataSource.GetOeeNonAvailabilityDtosLossesHour(dtoList);
            M_Planned_Production_Time_Sec = (oeeData ?? src.GetOee(src.entityType))?.PlanProdTimeInSeconds;

            // Percentage values
            M_Production_Time_perc = MathExtension.SafeDivisionWhenZero(M_Production_Time_hr, M_Production_Time_hr + M_Excluded_from_OEE_time_hr, 0);
            M_Excluded_from_OEE_time_perc = MathExtension.SafeDivisionWhenZero(M_Excluded_from_OEE_time_hr, M_Total_Time_hr ?? 0, 0);
            // The subtraction is lifted, so a null outside-orders value makes the result 0, not
            // the full production time. For example, 6 h and 2 h outside orders give 4.
            M_Production_Time_Within_Orders_hr = (M_Production_Time_hr - M_Production_Time_Outside_Orders_hr) ?? 0.0;
            // Planned time minus the availability, performance and quality losses, with missing
            // values counted as 0. For example, 8 − 1 − 0.5 − 0.25 gives 6.25.
            var valuedProdTime = (M_Planned_Production_Time_hr ?? 0.0) - (M_Availability_Losses_Time_hr ?? 0.0) - (M_Performance_Losses_Time_hr ?? 0.0) - (M_Quality_Losses_Time_hr ?? 0.0);
            // Clamped at 0, so losses larger than planned time give 0 rather than a negative
            // value.
            M_Valued_Production_Time_hr = valuedProdTime < 0 ? 0 : valuedProdTime;
        }
        #region Time variables        
        /// <summary>
        /// Nullable figures stay null when neither oeeData nor the data source supplies an Oee.
        /// </summary>
        internal double? M_Planned_Production_Time_hr { get; }
        internal double? M_Estimated_Production_Time_hr { get; }
        internal double M_Production_Time_hr { get; }
        internal double M_Production_Time_perc { get; }
        internal double? M_Production_Time_Outside_Schedule_hr { get; }
        internal double? M_Changeover_Time_hr { get; }
        internal double? M_Planned_Production_Time_Sec { get; }
        internal double? M_Changeover_Average_Time_min { get; }
        internal double M_Excluded_from_OEE_time_hr { get; }
        internal double M_Excluded_from_OEE_time_perc { get; }
        internal double? M_Availability_Losses_Time_hr { get; }
        internal double? M_Quality_Losses_Time_hr { get; }
        internal double? M_Performance_Losses_Time_hr { get; }
        internal double? M_Total_Time_hr { get; }
        internal double? M_Production_Time_Outside_Orders_hr { get; }
        internal double? M_Production_Time_Within_Orders_hr { get; }
        internal double M_Valued_Production_Time_hr { get; }
        internal double M_Production_Time_Except_Losses_hr { get; }
        internal double M_OEE_Non_Availablity_Losses_hr { get; }
        internal double? M_Scheduled_Time_hr { get; }
        internal double M_Non_Scheduled_Time_hr { get; }
        internal double? M_Run_Time_hr { get; }
        #endregion
    }
}
