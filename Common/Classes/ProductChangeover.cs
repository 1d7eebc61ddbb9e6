/*
 * ProductChangeoverStat summarizes changeovers for one machine and product, and Changeovers holds
 * the individual ProductChangeover rows. Both classes keep durations as TimeSpan values and expose
 * minutes through TotalMinutes, so 1 h 30 min reads as 90.
 */
using System;
using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes
{
    public class ProductChangeoverStat: IMachineFilterable
    {
        public int Machine_Id { get; set; }
        public string Product { get; set; }
        public TimeSpan Goal { get; set; }
        public double GoalMin => Goal.TotalMinutes;
        public TimeSpan AccumulatedGoal { get; set; }
        /// <summary>
        /// Unlike GoalMin and AccumulatedGoalMin, these minute values are stored directly and not
        /// derived from TimeSpans, so they stay at 0 unless set separately.
        /// </summary>
        public double LongestMin { get; set; }
        public double ShortestMin { get; set; }
        public double AverageMin { get; set; }
        public double TotalMin { get; set; }
        public int Count { get; set; }
        public double AccumulatedGoalMin => AccumulatedGoal.TotalMinutes;
        public int Get_Id()
        {
            return Machine_Id;
        }

        public List<ProductChangeover> Changeovers { get; set; }
    }

    /// <summary>
    /// Every minute value here is computed from its TimeSpan, so only the TimeSpans need to be set.
    /// </summary>
    public class ProductChangeover
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public TimeSpan Total { get; set; }
        public double TotalMin => Total.TotalMinutes;
        public int Count { get; set; }
        public TimeSpan Average { get; set; }
        public double AverageMin => Average.TotalMinutes;
        public TimeSpan Shortest { get; set; }
        public double ShortestMin => Shortest.TotalMinutes;
        public TimeSpan Longest { get; set; }
        public double LongestMin => Longest.TotalMinutes;
        public TimeSpan Goal { get; set; }
        public double GoalMin => Goal.TotalMinutes;
        public TimeSpan AccumulatedGoal { get; set; }
        public double AccumulatedGoalMin => AccumulatedGoal.TotalMinutes;

        public int MachineId { get; set; }
        public string ProductNumber { get; set; }
    }
}
