/*
 * Supplies OEE figures for one report entity. Each figure comes from the Oee record given to the
 * constructor, or, when none was given, from a call to the data source's GetOee with its entity
 * type on every property read. With no record, percentages come back null, while durations fall
 * back to zero and so do their minute and hour forms. Derived values, the colors and the
 * availability-times-performance product, treat missing figures as 0.
 */
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.Entity;
using BRATAFEN.Data;
using System;
using System.Collections.Generic;

namespace BRATAFEN.BL.Reports.DataSource
{
	public class M_OEE_Data__Src
	{
        /// <summary>
        /// Fallback source, asked for its Oee record by its own entity type whenever oeeData is
        /// null.
        /// </summary>
        private Machine_Data__Src dataSource;
        /// <summary>
        /// Optional preloaded record; when set, no property here goes to the data source.
        /// </summary>
        private Oee oeeData { get; }
                
        /// <summary>
        /// Both fields are set before the chart list is built, because each series receives this
        /// instance; the goal series goes in before the actual series.
        /// </summary>
        public M_OEE_Data__Src(Machine_Data__Src dataSource, Oee oeeData = null)
        {
            this.dataSource = dataSource;
            this.oeeData = oeeData;

            M_Availability_And_AvailabilityGoal_Chart_Data = new List<M_Availability_And_AvailabilityGoal_Chart_Data__Src>()
            {
                M_Availability_And_AvailabilityGoal_Chart_Data__Src.GoalSerie(this),
                M_Availability_And_AvailabilityGoal_Chart_Data__Src.ActualSerie(this),
            };
        }
        internal double? M_IEE { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.IEE; } }
        /// <summary>
        /// Missing values count as 0, and the product is scaled back to a percentage: 90 and 80
        /// give 7200 / 100 = 72. The result is never null, even when there is no OEE record.
        /// </summary>
        internal double? M_Availability_Performance { get { return (M_Availability.GetValueOrDefault() * M_Performance.GetValueOrDefault())/100; } }
        internal double? M_OEE { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.OEE; } }
        internal TimeSpan M_OEE_Time { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.OeeTime ?? TimeSpan.Zero; } }
        internal double M_OEE_Time_InMins { get { return M_OEE_Time.TotalMinutes; } }
        internal double M_OEE_Time_InHours { get { return M_OEE_Time.TotalHours; } }
        /// <summary>
        /// Like M_OEE_Time, a missing OEE record gives a zero duration.
        /// </summary>
        internal TimeSpan M_OEEGoal_Time { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.OeeGoalTime ?? TimeSpan.Zero; } }
        internal double M_OEEGoal_Time_InMins { get { return M_OEEGoal_Time.TotalMinutes; } }
        internal double M_OEEGoal_Time_InHours { get { return M_OEEGoal_Time.TotalHours; } }
        internal double? M_OEE_Goal { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.OEEGoal; } }
        internal double? M_Availability { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.Availability; } }
        internal double? M_Availability_Goal { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.AvailabilityGoal; } }
        /// <summary>
        /// Both sides default to 0, so with no record 0 &gt;= 0 picks the at-or-above-goal color;
        /// an availability of 80 against a goal of 85 picks the other one.
        /// </summary>
        internal string M_Availability_Color { get { return Color.GetValueColorComparedToGoal(M_Availability.GetValueOrDefault() >= M_Availability_Goal.GetValueOrDefault()); } }
        internal double? M_Performance { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.Performance; } }
        internal double? M_Performance_Goal { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.PerformanceGoal; } }               
        internal double? M_Quality { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.Quality; } }
        internal double? M_Quality_Goal { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.QualityGoal; } }
        internal double? M_Utilization { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.Utilization; } }
        internal double? M_Loading { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.Loading; } }
        internal double? M_TEEP { get { return (oeeData ?? dataSource.GetOee(dataSource.entityType))?.TEEP; } }
        internal string M_OEE_Color { get { return Color.GetValueColorComparedToGoal(M_OEE.GetValueOrDefault() >= M_OEE_Goal.GetValueOrDefault()); } }
        /// <summary>
        /// Built once in the constructor, so every read returns that same list.
        /// </summary>
        internal List<M_Availability_And_AvailabilityGoal_Chart_Data__Src> M_Availability_And_AvailabilityGoal_Chart_Data { get; }
    }
}
