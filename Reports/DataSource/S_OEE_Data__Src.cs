/*
 * Computes the summary OEE KPIs shown on reports from a list of Oee records. Each KPI is an
 * average weighted by a matching time base: availability and OEE goal by planned production time,
 * IEE by planned time after system loss, performance by available time, quality by estimated
 * production time, utilization by scheduled time and loading by total time. OEE is derived as the
 * product of availability, performance and quality. TEEP is loading times OEE. Every property
 * recomputes from the data each time it is read. The per-OS and per-site averages are delegated to
 * the summary source.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ASLClient.Mapper;

using NodaTime;
using NodaTime.Text;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.Entity;

namespace BRATAFEN.BL.Reports.DataSource {
    public class S_OEE_Data__Src {
        private Summary_Data__Src summarySrc;
        private List<Oee> OeeData = null;

        internal S_OEE_Data__Src(Summary_Data__Src summarySrc, List<Oee> oeeData = null) {
            this.summarySrc = summarySrc;
            // An explicit list takes priority; otherwise the records come from the summary source.
            OeeData = oeeData ?? summarySrc.GetOee();
        }

        /// <summary>
        /// Returns null for a null or empty list. Enumerable.Sum over double? skips nulls, so a
        /// record with a null KPI still adds its weight to the denominator but adds nothing to the
        /// numerator. Example: weights 3600 and 1800 with KPIs 80 and 50 give (288000 + 90000) /
        /// 5400 = 70. If the second KPI is null, the result is 288000 / 5400 ≈ 53.3.
        /// </summary>
        private double? AverageKpiWeightedBy(Func<Oee, double?> getKpi, Func<Oee, double> getWeight) {
            if (OeeData == null || !OeeData.Any()) {
                return null;
            }

            double totalDuration = OeeData.Sum(getWeight);
            double? totalOeeByDuration = OeeData.Sum(oee => {
                double duration = getWeight(oee);
                double? kpi = getKpi(oee);
                return kpi == null ? (double?)null : (double)(duration * kpi);
            });
            return totalOeeByDuration?.SafeDivisionWhenZero(totalDuration);
        }

        private double? AverageKpiWeightedByPlannedProdTime(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.PlanProdTimeInSeconds);
        }

        private double? AverageKpiWeightedByPlannedProdTimeAfterSystemLoss(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.PlanProdTimeAfterSystemLossInSeconds);
        }

        private double? AverageKpiWeightedByProdTime(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.AvailTimeInSeconds);
        }

        private double? AverageKpiWeightedByEstimatedProdTime(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.EstimProdTimeInSeconds);
        }

        private double? AverageKpiWeightedByScheduledTime(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.SchedTimeInSeconds);
        }

        private double? AverageKpiWeightedByTotalTime(Func<Oee, double?> getKpi) {
            return AverageKpiWeightedBy(getKpi, oee => oee.TotalTimeInSeconds);
        }

        public double S_OEE {
            // KPIs are percentages, so the product is divided by 10 000, for example 90 × 95 × 99
            // / 10 000 = 84.645. It falls back to 0 when any factor is null.
            get { return (S_Availability * S_Performance * S_Quality) / 10_000.0 ?? 0.0; }
        }
        public double S_OEE_Goal {
            get { return AverageKpiWeightedByPlannedProdTime(oee => oee.OEEGoal) ?? 0.0; }
        }

        public string S_OEE_Color {
            get { return Entity.Color.GetValueColorComparedToGoal(S_OEE >= S_OEE_Goal); }
        }

        public string S_Availability_Color {
            // A missing value and a missing goal both count as 0, and 0 >= 0 yields the goal-met
            // colour.
            get { return Entity.Color.GetValueColorComparedToGoal(S_Availability.GetValueOrDefault() >= S_Availability_Goal.GetValueOrDefault()); }
        }

        public double? S_Availability {
            get {
                // Actual KPIs map a null record value to 0 so it pulls the average down. Goal
                // properties pass the nullable value, so a null goal is left out of the numerator.
                return AverageKpiWeightedByPlannedProdTime(oee => oee.Availability.GetValueOrDefault());
            }
        }

        public double? S_IEE {
            get {
                return this.AverageKpiWeightedByPlannedProdTimeAfterSystemLoss(oee => oee.IEE.GetValueOrDefault());
            }
        }

        public double? S_Availability_Performance {
            // Never null, because missing factors become 0, unlike S_TEEP.
            get { return S_Availability.GetValueOrDefault() * S_Performance.GetValueOrDefault() / 100.0; }
        }

        public double? S_Availability_Goal {
            get {
                return AverageKpiWeightedByPlannedProdTime(oee => oee.AvailabilityGoal);
            }
        }

        public double? S_Performance {
            get {
                return AverageKpiWeightedByProdTime(oee => oee.Performance.GetValueOrDefault());
            }
        }

        public double? S_Performance_Goal {
            get {
                return AverageKpiWeightedByProdTime(oee => oee.PerformanceGoal);
            }
        }

        public double? S_Quality {
            get {
                return AverageKpiWeightedByEstimatedProdTime(oee => oee.Quality.GetValueOrDefault());
            }
        }

        public double? S_Quality_Goal {
            get {
                return AverageKpiWeightedByEstimatedProdTime(oee => oee.QualityGoal);
            }
        }

        public double? S_Utilization {
            get {
                return AverageKpiWeightedByScheduledTime(oee => oee.Utilization);
            }
        }

        public double? S_Loading {
            get {
                return AverageKpiWeightedByTotalTime(oee => oee.Loading);
            }
        }

        public double? S_TEEP {
            // Null whenever the loading average is null, because the nullable multiplication
            // propagates it.
            get { return S_Loading * S_OEE / 100.0; }
        }

        public double S_OEE_Time_InMins {
            // These time sums have no null guard, unlike the weighted averages, so they need
            // OeeData to be non-null.
            get { return OeeData.Sum(oee => oee.OeeTimeInMins); }
        }

        public double S_OEE_Time_InHours {
            get { return OeeData.Sum(oee => oee.OeeTimeInHours); }
        }

        public double S_OEEGoal_Time_InMins {
            get { return OeeData.Sum(oee => oee.OeeGoalTimeInMins); }
        }

        public double S_OEEGoal_Time_InHours {
            get { return OeeData.Sum(oee => oee.OeeGoalTimeInHours); }
        }

        public double S_AverageWeightedByOsPlanProdTime_OEETime_hr {
            // Missing OS or site OEE data counts as 0.0 in these delegated averages.
            get { return summarySrc.AverageWeightedByPlannedProdTimeOsData(os => os.OS_OEE_Data?.OS_OEETime_hr ?? 0.0); }
        }

        public double S_AverageWeightedByOsPlanProdTime_OEEGoal {
            get { return summarySrc.AverageWeightedByPlannedProdTimeOsData(os => os.OS_OEE_Data?.OS_OEE_Goal ?? 0.0); }
        }

        public double S_AverageWeightedBySitesPlanProdTime_OEEGoal {
            get {
                return summarySrc.AverageWeightedByPlannedProdTimeSiteData(s => s.Site_OEE_Data?.Site_OEE_Goal ?? 0.0);
            }
        }

        public double S_AverageWeightedBySitePlanProdTime_OEETime_hr {
            get {
                return summarySrc.AverageWeightedByPlannedProdTimeSiteData(s => s.Site_OEE_Data?.Site_OEE_Time_hr ?? 0.0);
            }
        }

    }
}
