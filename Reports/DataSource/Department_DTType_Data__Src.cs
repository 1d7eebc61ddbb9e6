/*
 * Report-facing department wrappers over machine-level report data. One class copies a
 * downtime-type record into its own get-only properties when it is built. The other classes either
 * inherit a machine data source and re-expose its members under Department_ names, or hold a
 * machine chart object and forward each read to it. Department_OEE_Data__Src ties two of these
 * together: its constructor builds the goal and actual chart series from itself. Values copied in
 * constructors stay fixed afterwards, while forwarded or inherited expression-bodied members read
 * the underlying object on every access.
 */
using System.Collections.Generic;
using NodaTime;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Flattens one M_DTType_Data__Src into Department_-prefixed properties so department reports
    /// bind to names of their own; no reference to the source is kept after construction.
    /// </summary>
    public class Department_DTType_Data__Src
    {
        /// <summary>
        /// Internal, so only code in this assembly builds one, each from an existing per-type
        /// record. A null dttype throws NullReferenceException on the first assignment. Every value
        /// is read once here, so later changes to the source are not seen.
        /// </summary>
        internal Department_DTType_Data__Src(M_DTType_Data__Src dttype)
        {
            Department_DTType_Group_Name = dttype.M_DTType_Group_Name;
            Department_DTType_Group_Name_Internal = dttype.M_DTType_Group_Name_Internal;
            Department_DTType_Name = dttype.M_DTType_Name;
            Department_DTType_Id = dttype.M_DTType_Id;
            Department_DTType_Color = dttype.M_DTType_Color;
            // The seconds, minutes and hours durations are copied side by side rather than derived
            // from one another, so they stay exactly as the source gave them; seconds and minutes
            // may be null while hours is a plain double.
            Department_DTType_TotalDuration_sec = dttype.M_DTType_TotalDuration_sec;
            Department_DTType_TotalDuration_min = dttype.M_DTType_TotalDuration_min;
            Department_DTType_TotalDuration_h = dttype.M_DTType_TotalDuration_h;
            Department_DTType_Occasions_Count = dttype.M_DTType_Occasions_Count;
            Department_DTType_Group_Losstype_Id = dttype.M_DTType_Group_Losstype_Id;
            // The ratio values keep their nullability, except the per-total-summary ratio copied
            // further down, which is a plain double here.
            Department_Downtime_Duration_Ratio_Per_Summary = dttype.M_Downtime_Duration_Ratio_Per_Summary;
            Department_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary = dttype.M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary;
            Department_Downtime_Duration_Ratio_Per_Total_Losses = dttype.M_Downtime_Duration_Ratio_Per_Total_Loss;
            Department_Downtime_Duration_Ratio_Per_Planned_Production = dttype.M_Downtime_Duration_Ratio_Per_Planned_Production;
            Department_DTType_Is_Availability_Loss = dttype.M_DTType_Is_Availability_Loss;
            Department_DTType_Is_Noproduction = dttype.M_DTType_Is_Noproduction;
            Department_DTType_Is_Machine_Type = dttype.IsMachineType;
            Department_Downtime_Duration_Ratio_Per_Total_Summary = dttype.M_Downtime_Duration_Ratio_Per_Total_Summary;
        }

        
        public string Department_DTType_Group_Name { get; }
        public string Department_DTType_Group_Name_Internal { get; }
        public int Department_DTType_Id { get; }
        public string Department_DTType_Name { get; }
        public string Department_DTType_Color { get; }
        public double? Department_DTType_TotalDuration_sec { get; }
        public double? Department_DTType_TotalDuration_min { get; }
        public double Department_DTType_TotalDuration_h { get; }

        public double? Department_Downtime_Duration_Ratio_Per_Summary { get; }
        public double? Department_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary { get; }
        public double? Department_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        public long? Department_DTType_Occasions_Count { get; }
        public int? Department_DTType_Group_Losstype_Id { get; }
        public double? Department_Downtime_Duration_Ratio_Per_Total_Losses { get; }
        public bool Department_DTType_Is_Availability_Loss { get; }
        public bool Department_DTType_Is_Noproduction { get; }
        public bool Department_DTType_Is_Machine_Type { get; }
        public double Department_Downtime_Duration_Ratio_Per_Total_Summary { get; }
    }

    /// <summary>
    /// Wraps a machine chart point and forwards every property to it on each read, so the
    /// department object shows the wrapped instance's current values rather than a copy.
    /// </summary>
    public class Department_Availability_And_OEE_Chart_Data__Src
    {
        /// <summary>
        /// The only state of this class; every public property reads through it.
        /// </summary>
        private readonly M_Availability_And_AvailabilityGoal_Chart_Data__Src machineSrc;

        /// <summary>
        /// Private, so instances come only from ActualSerie and GoalSerie, which wrap the matching
        /// machine series built from the same OEE source.
        /// </summary>
        private Department_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src machineSrc)
        {
            this.machineSrc = machineSrc;
        }

        public string Department_Chart_Argument => machineSrc.M_Chart_Argument;
        public double? Department_Chart_Availability => machineSrc.M_Chart_Availability;
        public double? Department_Chart_Availability_Goal => machineSrc.M_Chart_Availability_Goal;
        public string Department_Chart_Availability_Color => machineSrc.M_Chart_Availability_Color;
        public double? Department_Chart_OEE => machineSrc.M_Chart_OEE;
        public double? Department_Chart_OEE_Goal => machineSrc.M_Chart_OEE_Goal;
        public string Department_Chart_OEE_Color => machineSrc.M_Chart_OEE_Color;

        /// <summary>
        /// Delegates to the machine-level factory of the same name and wraps its result; no
        /// department-specific computation happens here.
        /// </summary>
        internal static Department_Availability_And_OEE_Chart_Data__Src ActualSerie(M_OEE_Data__Src oeeSrc) => 
            new Department_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src.ActualSerie(oeeSrc));

        internal static Department_Availability_And_OEE_Chart_Data__Src GoalSerie(M_OEE_Data__Src oeeSrc) => 
            new Department_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src.GoalSerie(oeeSrc));
    }

    /// <summary>
    /// Inherits all OEE computation from M_OEE_Data__Src and re-exposes it under department names;
    /// the constructor adds the chart series list.
    /// </summary>
    public class Department_OEE_Data__Src: M_OEE_Data__Src
    {
        
        /// <summary>
        /// Passes null as the base's second argument, so the base works from the department data
        /// source alone. The base constructor has finished before this body runs, which is why this
        /// can be handed to the series factories.
        /// </summary>
        public Department_OEE_Data__Src(Department_Data__Src dataSource) : base(dataSource, null)
        {
            // The list holds exactly two entries, the goal series first and the actual series
            // second; any consumer that indexes into it depends on that order.
            Department_Availability_And_OEE_Chart_Data = new List<Department_Availability_And_OEE_Chart_Data__Src>() { Department_Availability_And_OEE_Chart_Data__Src.GoalSerie(this), Department_Availability_And_OEE_Chart_Data__Src.ActualSerie(this) };
        }

        public double? Department_OEE => M_OEE;
        public double? Department_OEE_Goal => M_OEE_Goal;
        public double? Department_OEE_Time_hr => M_OEE_Time_InHours;
        public double? Department_Availability => M_Availability;
        public double? Department_Availability_Goal => M_Availability_Goal;
        public double? Department_Availability_Performance => M_Availability_Performance;
        public double? Department_Performance => M_Performance;
        public double? Department_Performance_Goal => M_Performance_Goal;
        public double? Department_Quality => M_Quality;
        public double? Department_Quality_Goal => M_Quality_Goal;
        public double? Department_Utilization => M_Utilization;
        public double? Department_Loading => M_Loading;
        public double? Department_TEEP => M_TEEP;
        public double? Department_IEE => M_IEE;
        /// <summary>
        /// Get-only and assigned once in the constructor, so every read returns the same list
        /// instance.
        /// </summary>
        public List<Department_Availability_And_OEE_Chart_Data__Src> Department_Availability_And_OEE_Chart_Data { get; }
    }

    /// <summary>
    /// Adds no logic: each property forwards to the matching inherited M_ member and is evaluated
    /// on every read.
    /// </summary>
    public class Department_Time_Distribution__Src : M_Time_Distribution__Src
    {
        /// <summary>
        /// All optional inputs default to null and pass unchanged to the base, which decides how
        /// missing OEE, time, changeover or downtime-type data is handled.
        /// </summary>
        internal Department_Time_Distribution__Src(Department_Data__Src src,
            Oee oeeData = null,
            RealProductionTime timeData = null,
            ChangeOverTime changeOverData = null,
            List<DowntimeTypeStat> dtoList = null) : base(src, oeeData, timeData, changeOverData, dtoList) {}

        public double? Department_Planned_Production_Time_hr => M_Planned_Production_Time_hr;
        public double? Department_Production_Time_hr => M_Production_Time_hr;
        public double Department_Production_Time_perc => M_Production_Time_perc;
        public double? Department_Production_Time_Outside_Schedule_hr => M_Production_Time_Outside_Schedule_hr;
        public double? Department_Changeover_Time_hr => M_Changeover_Time_hr;
        public double? Department_Changeover_Average_Time_min => M_Changeover_Average_Time_min;
        public double Department_Excluded_from_OEE_time_hr => M_Excluded_from_OEE_time_hr;
        public double Department_Excluded_from_OEE_time_perc => M_Excluded_from_OEE_time_perc;
        public double? Department_Total_Time_hr => M_Total_Time_hr;
        public double? Department_Production_Time_Outside_Orders_hr => M_Production_Time_Outside_Orders_hr;
        public double Department_Production_Time_Except_Losses_hr => M_Production_Time_Except_Losses_hr;
        public double? Department_Scheduled_Time_hr => M_Scheduled_Time_hr;
        public double? Department_Run_Time_hr => M_Run_Time_hr;
        public double? Department_Estimated_Production_Time_hr => M_Estimated_Production_Time_hr;
        public double? Department_Non_Scheduled_Time_hr => M_Non_Scheduled_Time_hr;
        public double? Department_Production_Time_Within_Orders_hr => M_Production_Time_Within_Orders_hr;
        public double? Department_Valued_Production_Time_hr => M_Valued_Production_Time_hr;
    }

    /// <summary>
    /// Naming layer over M_DTType_Group_Data__Src for the losses chart. The name, the duration in
    /// hours and the color given to the constructor come back through the three forwarding
    /// properties.
    /// </summary>
    public class Department_Losses_Chart_Data__Src : M_DTType_Group_Data__Src
    {
        public Department_Losses_Chart_Data__Src(string name, double durationInHour, string color) : base(name, durationInHour, color) { }

        public string Department_DTtype_Group_Name => M_DTtype_Group_Name;
        public double Department_DTtype_Group_Duration_hr => M_DTtype_Group_Duration_hr;
        public string Department_DTtype_Group_Color => M_DTtype_Group_Color;
    }
}
