// Stand-in for the ASL statistics service client's ProductChangeoverMapper (namespace ASLClient.Mapper).
using System;
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace ASLClient.Mapper
{
    public static class ProductChangeoverMapper
    {
        /// <summary>
        /// Merges changeover rows (null entries skipped): totals, counts and accumulated goals are
        /// summed, Average = Total/Count and Goal = AccumulatedGoal/Count, Shortest and Longest are
        /// taken over the rows with changeovers. Null or empty input gives null.
        /// </summary>
        public static ProductChangeover Aggregate(List<ProductChangeover> data)
        {
            var rows = data?.Where(pc => pc != null).ToList();
            if (rows == null || !rows.Any())
            {
                return null;
            }

            var count = rows.Sum(pc => pc.Count);
            var total = rows.SumTimeSpans(pc => pc.Total);
            var accumulatedGoal = rows.SumTimeSpans(pc => pc.AccumulatedGoal);
            var withChangeovers = rows.Where(pc => pc.Count > 0).ToList();
            return new ProductChangeover
            {
                Total = total,
                Count = count,
                Average = count == 0 ? TimeSpan.Zero : TimeSpan.FromTicks(total.Ticks / count),
                Shortest = withChangeovers.Any() ? withChangeovers.Min(pc => pc.Shortest) : TimeSpan.Zero,
                Longest = withChangeovers.Any() ? withChangeovers.Max(pc => pc.Longest) : TimeSpan.Zero,
                AccumulatedGoal = accumulatedGoal,
                Goal = count == 0 ? TimeSpan.Zero : TimeSpan.FromTicks(accumulatedGoal.Ticks / count),
                MachineId = rows[0].MachineId
            };
        }
    }
}
