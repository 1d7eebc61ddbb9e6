// Stand-in for the ASL statistics service client's ChangeOverTimeMapper (namespace ASLClient.Mapper).
using System;
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace ASLClient.Mapper
{
    public static class ChangeOverTimeMapper
    {
        /// <summary>
        /// Sums the spans and counts of one machine's rows; the average is the count-weighted mean
        /// of the rows' averages (zero when there are no changeovers). Null or empty input gives null.
        /// </summary>
        public static ChangeOverTime Aggregate(List<ChangeOverTime> data, int id)
        {
            if (data == null || !data.Any())
            {
                return null;
            }

            var count = data.Sum(c => c.Count);
            var averageTicks = data.Sum(c => c.AverageChangeOverTime.Ticks * (double)c.Count).SafeDivisionWhenZero(count);
            return new ChangeOverTime
            {
                MachineId = id,
                ChangeOverSpan = data.SumTimeSpans(c => c.ChangeOverSpan),
                Count = count,
                AverageChangeOverTime = TimeSpan.FromTicks((long)Math.Round(averageTicks))
            };
        }
    }
}
