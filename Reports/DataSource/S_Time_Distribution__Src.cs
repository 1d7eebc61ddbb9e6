/*
 * Computes the time-distribution figures of a summary report, in hours, minutes, seconds or
 * ratios. The figures come from OEE, changeover and real-production-time lists, plus downtime
 * looked up through Summary_Data__Src. The constructor fills any missing list from summarySrc,
 * except the downtime list, which is passed on unchanged. Each property re-sums its list on every
 * read, and many build on S_Production_Time_hr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;


namespace BRATAFEN.BL.Reports.DataSource
{
    public class S_Time_Distribution__Src
    {
        /// <summary>
        /// This is also the source used to look up downtime by loss type.
        /// </summary>
        internal Summary_Data__Src summarySrc;
        private List<Oee> OeeData;
        private List<ChangeOverTime> ChangeOverData;
        private List<DowntimeTypeStat> DtoList;
        private List<RealProductionTime> RealProductionTimeData;

        internal S_Time_Distribution__Src(Summary_Data__Src summarySrc,
            List<Oee> oeeData = null,
            List<ChangeOverTime> changeOverData = null,
            List<DowntimeTypeStat> dtoList = null,
            List<RealProductionTime> realProductionTimeData = null
        )
        {
            // Any list the caller omits is fetched from summarySrc. DtoList is kept as given, even
            // when it is null.
            this.summarySrc = summarySrc;
            OeeData = oeeData ?? summarySrc.GetOee();
            ChangeOverData = changeOverData ?? summarySrc.GetChangeOverTime();
            DtoList = dtoList;
            RealProductionTimeData = realProductionTimeData ?? summarySrc.GetRealProductionTime();
        }

        private double? SummedOeeKpiInHours(Func<Oee, TimeSpan?> getKpi)
        {
            // Returns null when there is no OEE data, so callers can tell "no data" apart from
            // zero. A null span counts as zero. For example, 3600 s plus null gives 1.0 h.
            if (OeeData == null || !OeeData.Any()) return null;
            return TimeSpan.FromSeconds(OeeData
                .Select(getKpi)
                .Sum(t => (t ?? TimeSpan.FromSeconds(0)).TotalSeconds))
                .TotalHours;
        }

        /// <summary>
        /// Uses the same rules as the OEE helper, but over the real-production-time list.
        /// </summary>
        private double? SummedRealProdTimeKpiInHours(Func<RealProductionTime, TimeSpan?> getKpi)
        {
            if (RealProductionTimeData == null || !RealProductionTimeData.Any()) return null;
            return TimeSpan.FromSeconds(RealProductionTimeData
                .Select(getKpi)
                .Sum(t => (t ?? TimeSpan.FromSeconds(0)).TotalSeconds))
                .TotalHours;
        }

        private double? SummedChangeOverKpiFromSeconds(Func<ChangeOverTime, double?> getKpi)
        {
            if (ChangeOverData == null || !ChangeOverData.Any()) return null;
            // Nullable Sum skips null entries. The ?? 0.0 covers a null result before converting
            // seconds to hours.
            double? totalSeconds = ChangeOverData.Sum(getKpi);
            return TimeSpan.FromSeconds(totalSeconds ?? 0.0).TotalHours;
        }

        public double? S_Total_Time_hr
        {
            get { return SummedOeeKpiInHours(oee => oee.TotalTimeSpan); }
        }

        public double? S_Planned_Production_Time_hr
        {
            get { return SummedOeeKpiInHours(oee => oee.PlanProdTimeSpan); }
        }

        public double S_Production_Time_hr
        {
            // Planned production time minus availability loss, with missing values taken as 0. For
            // example, 8 h − 1.5 h = 6.5 h.
            get { return (S_Planned_Production_Time_hr ?? 0) - (SummedOeeKpiInHours(oee => oee.AvailabilityLossSpan) ?? 0); }
        }

        public double S_Production_To_Planned_Time_perc
        {
            // A missing planned time is passed to SafeDivisionWhenZero as 0.
            get { return (S_Production_Time_hr).SafeDivisionWhenZero(S_Planned_Production_Time_hr ?? 0); }
        }

        public double S_Excluded_from_OEE_time_hr
        {
            get { return this.summarySrc.GetDownTimeByLosstype(LossType.ExcludingFromOee, DtoList).TotalHours; }
        }

        public double S_Excluded_from_OEE_time_perc
        {
            get { return (S_Excluded_from_OEE_time_hr).SafeDivisionWhenZero( S_Total_Time_hr ?? 0) ; }
        }

        public double? S_Changeover_Time_hr
        {
            // Sums ChangeOverInSeconds, while S_Changeover_Time_sec below sums ChangeOverSpan. The
            // two are different fields.
            get { return SummedChangeOverKpiFromSeconds(chO => chO.ChangeOverInSeconds); }
        }

        public double? S_Changeover_Time_sec
        {
            // Is null only when ChangeOverData is null. An empty list gives 0.
            get { return ChangeOverData?.Sum(chO => chO.ChangeOverSpan.TotalSeconds); }
        }

        public double? S_Changeovers_Count
        {
            get { return ChangeOverData?.Sum(chO => chO.Count); }
        }

        public double? S_Average_Changeover_Time_min
        {
            get
            {
                // Total changeover minutes divided by the changeover count. For example, 1800 s
                // makes 30 min, and 30 / 3 changeovers = 10 min.
                return TimeSpan.FromSeconds(
                        S_Changeover_Time_sec ?? 0.0).TotalMinutes
                    .SafeDivisionWhenZero(S_Changeovers_Count ?? 0);
            }
        }

        public double? S_Downtime_excluded_from_OEE_hr
        {
            // Uses the same lookup as S_Excluded_from_OEE_time_hr, but returned as a nullable
            // value.
            get { return this.summarySrc.GetDownTimeByLosstype(LossType.ExcludingFromOee, DtoList).TotalHours; }
        }

        public double? S_Production_Time_Outside_Orders_hr
        {
            get { return SummedOeeKpiInHours(oee => oee.ProductionTimeOutsideOrdersSpan); }
        }

        public double? S_Estimated_production_Time_hr
        {
            get { return SummedOeeKpiInHours(oee => oee.EstimProdTimeSpan); }
        }

        public double? S_Production_Time_Outside_Schedule_hr
        {
            get
            {
                return SummedRealProdTimeKpiInHours(rpt => rpt.ProductionTimeOutsideSchedule);
            }
        }

        public double? S_Non_Scheduled_Time__hr
        {
            get { return SummedOeeKpiInHours(oee => oee.NonSchedTimeSpan); }
        }

        public double? S_Production_Time_Within_Orders_hr
        {
            get
            {
                var t = this.S_Production_Time_Outside_Orders_hr;
                // When outside-orders time is null, the result is null, and it is then reported as
                // 0. For example, 6.5 h − 0.5 h = 6.0 h.
                var result = S_Production_Time_hr - t;
                return result ?? 0;
            }
        }

        public double? S_Valid_Production_Time_hr
        {
            get
            {
                // Subtracts quality and performance losses from production time, with missing
                // losses taken as 0. For example, 6.5 − 0.2 − 0.8 = 5.5 h.
                var t = S_Production_Time_hr
                        - (SummedOeeKpiInHours(oee => oee.QualityLossSpan) ?? 0) 
                        - (SummedOeeKpiInHours(oee => oee.PerformanceLossSpan) ?? 0);

                // Clamps at zero, so losses larger than the production time give 0, not a negative
                // value.
                return t < 0 ? 0 : t;
            }
        }
    }
}
