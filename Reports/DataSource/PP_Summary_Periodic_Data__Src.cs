/*
 * Summarizes a list of periods in one pass at construction. Sorting by PeriodStart picks the first
 * and last periods, which supply the period names, period type and speed unit. The produced
 * amounts that are not zero are sorted once and then give the average, maximum and median.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Summary_Periodic_Data__Src
    {
        internal PP_Summary_Periodic_Data__Src(List<Periodic_Data__Src> Periodic_Data)
        {
            // OrderBy is stable, so among periods with equal PeriodStart the earlier list entry
            // comes first. A null list leaves all four string properties null.
            Periodic_Data__Src firstPeriod = Periodic_Data?.OrderBy(p => p.PeriodStart).FirstOrDefault();
            Periodic_Data__Src lastPeriod = Periodic_Data?.OrderBy(p => p.PeriodStart).LastOrDefault();

            // These properties hold period names, not times.
            SP_FirstPeriodStartTime = firstPeriod?.PeriodName;
            SP_LastPeriodStartTime = lastPeriod?.PeriodName;
            SP_PeriodTypeName = firstPeriod?.PeriodTypeName;
            SP_Unit = firstPeriod?.SpeedUnit;

            // Only exact zeros are dropped. The ascending sort is needed because the median is
            // read by index.
            List<double> activeAmount = Periodic_Data?.Where(s => s.TotalProducedAmountOnOrders != 0)
                                                       ?.Select(s => s.TotalProducedAmountOnOrders)
                                                       ?.OrderBy(s => s)
                                                       ?.ToList();

            // An empty or null list gives 0 instead of the exception Average would throw.
            SP_AverageTotalProducedAmount = activeAmount?.Any() == true ? activeAmount.Average() : 0;
            SP_MaxTotalProducedAmount = activeAmount?.Any() == true ? activeAmount.Max() : 0;

            int count = activeAmount?.Count() ?? 0;

            if (count == 0)
                SP_MedianTotalProducedAmount = 0.0;

            else if (count == 1)
                SP_MedianTotalProducedAmount = activeAmount.First();

            else
            { 
                bool evenCount = count % 2 == 0;

                if(evenCount)
                {
                    // Example: [2, 4, 6, 8] has count 4, so indices 2 and 1 give (6 + 4) / 2 = 5.
                    var firstMiddle = activeAmount[count / 2];
                    var secondMiddle = activeAmount[(count / 2) - 1];
                    SP_MedianTotalProducedAmount = (firstMiddle + secondMiddle) / 2;
                }
                else
                {
                    // Example: [3, 5, 9] has count 3, so index 1 gives 5.
                    SP_MedianTotalProducedAmount = activeAmount[count / 2];
                }
            }
        }

        public double SP_AverageTotalProducedAmount { get; }
        public double SP_MaxTotalProducedAmount { get;  }
        public string SP_Unit { get; }
        public double SP_MedianTotalProducedAmount { get;  }
        public string SP_FirstPeriodStartTime { get; }
        public string SP_LastPeriodStartTime { get; }
        public string SP_PeriodTypeName { get; }
    }
}
