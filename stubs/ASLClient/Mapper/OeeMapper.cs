// Stand-in for the ASL statistics service client's OeeMapper (namespace ASLClient.Mapper).
using System;
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace ASLClient.Mapper
{
    public static class OeeMapper
    {
        /// <summary>
        /// Merges OEE rows into one: times and amounts are summed, KPIs and goals are weighted means
        /// (A and its goals by planned time, P by available time, Q by estimated production time,
        /// IEE by planned time after system loss, Utilization by scheduled time, Loading by total
        /// time), then OEE = A·P·Q/10000 and TEEP = Loading·OEE/100. Null or empty input gives a
        /// zeroed Oee, never null.
        /// </summary>
        public static Oee Aggregate(List<Oee> data)
        {
            var rows = data ?? new List<Oee>();

            var oee = new Oee
            {
                PlanProdTimeSpan = rows.SumTimeSpans(o => o.PlanProdTimeSpan),
                TotalTimeSpan = rows.SumTimeSpans(o => o.TotalTimeSpan),
                AvailTimeSpan = rows.SumTimeSpans(o => o.AvailTimeSpan),
                SchedTimeSpan = rows.SumTimeSpans(o => o.SchedTimeSpan),
                ProductionTimeWithinOrdersSpan = rows.SumTimeSpans(o => o.ProductionTimeWithinOrdersSpan),
                ProductionTimeAfterSystemLossSpan = rows.SumTimeSpans(o => o.ProductionTimeAfterSystemLossSpan),
                ProductionTimeOutsideOrdersSpan = rows.SumTimeSpans(o => o.ProductionTimeOutsideOrdersSpan),
                EstimProdTimeSpan = rows.SumTimeSpans(o => o.EstimProdTimeSpan),
                PlannedDowntimeSpan = rows.SumTimeSpans(o => o.PlannedDowntimeSpan),
                AvailabilityLossSpan = rows.SumTimeSpans(o => o.AvailabilityLossSpan),
                QualityLossSpan = rows.SumTimeSpans(o => o.QualityLossSpan),
                SpeedLossSpan = rows.SumTimeSpans(o => o.SpeedLossSpan),
                PerformanceLossSpan = rows.SumTimeSpans(o => o.PerformanceLossSpan),
                SystemLossSpan = rows.SumTimeSpans(o => o.SystemLossSpan),
                TotalLossSpan = rows.SumTimeSpans(o => o.TotalLossSpan),
                RunTimeSpan = rows.SumTimeSpans(o => o.RunTimeSpan),
                AdequateProdTimeSpan = rows.SumTimeSpans(o => o.AdequateProdTimeSpan),
                TotalScrappedAmount = rows.Sum(o => o.TotalScrappedAmount),
                TotalProducedAmount = rows.Sum(o => o.TotalProducedAmount),

                Availability = MeanOrZero(rows, o => o.Availability, o => o.PlanProdTimeInSeconds),
                Availability_capped = MeanOrZero(rows, o => o.Availability_capped, o => o.PlanProdTimeInSeconds),
                AvailabilityGoal = MeanOrZero(rows, o => o.AvailabilityGoal, o => o.PlanProdTimeInSeconds),
                OEEGoal = MeanOrZero(rows, o => o.OEEGoal, o => o.PlanProdTimeInSeconds),
                Performance = MeanOrZero(rows, o => o.Performance, o => o.AvailTimeInSeconds),
                Performance_capped = MeanOrZero(rows, o => o.Performance_capped, o => o.AvailTimeInSeconds),
                PerformanceGoal = MeanOrZero(rows, o => o.PerformanceGoal, o => o.AvailTimeInSeconds),
                Quality = MeanOrZero(rows, o => o.Quality, o => o.EstimProdTimeInSeconds),
                Quality_capped = MeanOrZero(rows, o => o.Quality_capped, o => o.EstimProdTimeInSeconds),
                QualityGoal = MeanOrZero(rows, o => o.QualityGoal, o => o.EstimProdTimeInSeconds),
                IEE = MeanOrZero(rows, o => o.IEE, o => o.PlanProdTimeAfterSystemLossInSeconds),
                Utilization = MeanOrNull(rows, o => o.Utilization, o => o.SchedTimeInSeconds),
                Loading = MeanOrNull(rows, o => o.Loading, o => o.TotalTimeInSeconds),

                PeriodKeyId = rows.Select(o => o.PeriodKeyId).Distinct().Count() == 1 ? rows[0].PeriodKeyId : null,
                ProdPlace_Id = rows.Select(o => o.ProdPlace_Id).FirstOrDefault()
            };

            oee.OEE = oee.Availability * oee.Performance * oee.Quality / 10_000.0;
            oee.OEE_capped = oee.Availability_capped * oee.Performance_capped * oee.Quality_capped / 10_000.0;
            oee.TEEP = oee.Loading * oee.OEE / 100.0;
            return oee;
        }

        /// <summary>
        /// A null KPI counts as 0; no rows or no weight give 0.
        /// </summary>
        private static double MeanOrZero(List<Oee> rows, Func<Oee, double?> getKpi, Func<Oee, double> getWeight)
        {
            return rows.AverageKpiWeightedBy(o => getKpi(o).GetValueOrDefault(), getWeight) ?? 0;
        }

        /// <summary>
        /// A null KPI drops out of the numerator but keeps its weight; null when every KPI is null.
        /// </summary>
        private static double? MeanOrNull(List<Oee> rows, Func<Oee, double?> getKpi, Func<Oee, double> getWeight)
        {
            return rows.All(o => getKpi(o) == null) ? null : rows.AverageKpiWeightedBy(getKpi, getWeight);
        }
    }
}
