/*
 * Builds the rows of a periodic report for one production place, and a summary row over them. The
 * internal constructor turns the OEE, production time, speed and order inputs of one period into
 * percentages, hours, order totals and loss figures, reading the period type name and the per-day
 * working time from the shared ppSrc. GetAggregateData then folds a list of such rows into one new
 * row: times and amounts are summed, percentages are averaged with planned minutes as the weight,
 * and OEE and the losses are worked out again from those averages.
 */
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource {
    public class Periodic_Data__Src : IMachineFilterable {
        /// <summary>
        /// Set by the internal constructor; the summary row from GetAggregateData leaves it null.
        /// </summary>
        internal Production_Place_Data__Src ppSrc;

        /// <summary>
        /// Used only by GetAggregateData, which fills the new row through the private setters.
        /// </summary>
        private Periodic_Data__Src() {

        }

        /// <summary>
        /// ppSrc must not be null, because it is read for PeriodTypeName and for the loading
        /// figure. oee, productionTime, speedDto and orders may be null: numeric results then fall
        /// back to 0, while Quality, Performance, Availability and SpeedUnit stay null.
        /// </summary>
        internal Periodic_Data__Src(Production_Place_Data__Src ppSrc, DateTime periodStart, DateTime periodEnd,
            string periodName, Oee oee, List<DowntimeTypeStat> dttypes, RealProductionTime productionTime, Speed speedDto,
            List<OrderHistoryStat> orders) {
            this.ppSrc = ppSrc;            
            // LoadingFor17a below is computed whether or not the report is a 17a report.
            PeriodName =  periodName;
            PeriodEnd = periodEnd;
            PeriodStart = periodStart;
            PeriodTypeName = ppSrc.singleDataSource.Selection.TimeSelection.PeriodicSelectionName;
            
            DTTypes = dttypes;

            PlanProdTimeInMins = oee?.PlanProdTimeInMins ?? 0;
            PlanProdTimeInHours = oee?.PlanProdTimeInHours ?? 0;
            AvailabilityGoal = oee?.AvailabilityGoal ?? 0;
            OEEGoal = oee?.OEEGoal ?? 0;
            Quality = oee?.Quality;
            Performance = oee?.Performance;
            Availability = oee?.Availability;
            OEE = oee?.OEE ?? 0;
            ProductionTimeOutsideOrdersInHours = oee?.ProductionTimeOutsideOrdersInHours ?? 0;                        
            // The three percentages become fractions for the loss formulas, with null counted as
            // 0.
            var qualityDec = (Quality ?? 0) / 100;
            var perfDec = (Performance ?? 0) / 100;
            var avaDec = (Availability ?? 0) / 100;
            // The losses are chained so each applies only to what is left after the earlier ones.
            // Example: Availability 90, Performance 80 and Quality 95 give fractions 0.9, 0.8 and
            // 0.95, so availability loss is 10, performance loss 100*0.2*0.9 = 18 and quality loss
            // 100*0.05*0.8*0.9 = 3.6; with an OEE of 100*0.9*0.8*0.95 = 68.4 the four add up to
            // 100.
            AvailabilityLossPerc = 100 * (1 - avaDec);
            AvailabilityLossInHours = oee?.AvailabilityLossInHours ?? 0;
            PerformanceLossPerc = 100 * (1 - perfDec) * avaDec;
            QualityLossPerc = 100 * (1 - qualityDec) * perfDec * avaDec;
            RunTimeInHours = oee?.RunTimeInHours ?? 0;
            // A null Availability makes the lifted comparison false, so it counts as below goal.
            AvailabilityColor = Entity.Color.GetValueColorComparedToGoal(Availability >= AvailabilityGoal);
            // Example: a goal of 85 percent over 40 planned hours gives 34 hours.
            AvailabilityGoalInHours = (AvailabilityGoal  * PlanProdTimeInHours) / 100;

            ProductionTimeInHours = productionTime?.RealProductionTimeInHours ?? 0;
            ProductionTimeOutsideScheduleInHours = productionTime?.ProductionTimeOutsideScheduleInHours ?? 0;
            SpeedUnit = speedDto?.Units;
            // Null orders give 0 here and in the three order sums below.
            TotalProducedAmountOnOrders = orders?.Sum(o => o.TotalProducedAmount) ?? 0;
            // Loading is planned time over available time, capped at 100. NumberOfDays is read
            // from PeriodStart and PeriodEnd, so those must be set above this line. A zero day
            // count or a zero TotalTimePerDayFor17a makes the denominator zero, which gives 0.
            LoadingFor17a = PlanProdTimeInHours > (NumberOfDays* ppSrc.TotalTimePerDayFor17a) ? 100 : (100 * PlanProdTimeInHours).SafeDivisionWhenZero(NumberOfDays* ppSrc.TotalTimePerDayFor17a);
            AmountGoalOnOrders = orders?.Sum(o => o.AmountGoal) ?? 0;
            ApprovedAmountOnOrders = orders?.Sum(o => o.ApprovedAmountOEE) ?? 0;
            ApprovedAmountGoalOnOrders = orders?.Sum(o => o.ApprovedAmountGoal) ?? 0;
        }

        /// <summary>
        /// Returns null for an empty list. The rows are taken to be in period order, since the
        /// start comes from the first row and the end from the last.
        /// </summary>
        internal static Periodic_Data__Src GetAggregateData(List<Periodic_Data__Src> list) {
            if (list.Count() == 0) return null;
            var firstModel = list.FirstOrDefault();
            var lastModel = list.LastOrDefault();

            // Rows with null DTTypes add nothing; the other lists are joined end to end, without
            // merging entries for the same type.
            var dtTypes = list.SelectMany(dtt => dtt.DTTypes ?? new List<DowntimeTypeStat>()).ToList();
            // Each percentage is averaged with PlanProdTimeInMins as the weight, and a null
            // average becomes 0 through GetValueOrDefault.
            var quality = list.AverageKpiWeightedBy(p => p.Quality ?? 0, oee => oee.PlanProdTimeInMins).GetValueOrDefault();
            var performance = list.AverageKpiWeightedBy(p => p.Performance, oee => oee.PlanProdTimeInMins).GetValueOrDefault();
            var availability = list.AverageKpiWeightedBy(p => p.Availability, oee => oee.PlanProdTimeInMins).GetValueOrDefault();
            var qualityDec = quality / 100;
            var perfDec = performance / 100;
            var avaDec = availability / 100;
            var planProdTimeInHours_New = list.Sum(p => p.PlanProdTimeInHours);
            // Per-day working time is summed over the rows, skipping null ppSrc, and below it is
            // multiplied by the day count of the first row only. Example: three rows at 16 hours
            // per day with a 7-day first period give 48 * 7 = 336 hours.
            var workTimePerDateRange = list.Sum(p => p.ppSrc?.TotalTimePerDayFor17a);

            // The first row's name stays as PeriodName, while PeriodNameList joins every name with
            // commas, as in "W1, W2, W3".
            var newAggregateModel = new Periodic_Data__Src() { PeriodName = firstModel.PeriodName };
            
            newAggregateModel.PeriodNameList = string.Join(", ", list.Select(p => p.PeriodName));
            newAggregateModel.PeriodTypeName = firstModel.PeriodTypeName;
            newAggregateModel.PeriodStart = firstModel.PeriodStart;
            newAggregateModel.PeriodEnd = lastModel.PeriodEnd;
            newAggregateModel.DTTypes = dtTypes;
            newAggregateModel.PlanProdTimeInMins = list.Sum(p => p.PlanProdTimeInMins);
            newAggregateModel.PlanProdTimeInHours = list.Sum(p => p.PlanProdTimeInHours);
            // Example: 300 planned hours against 336 available hours give about 89.3.
            newAggregateModel.LoadingFor17a = planProdTimeInHours_New > workTimePerDateRange * firstModel.NumberOfDays ? 100 : (100 * planProdTimeInHours_New) / (workTimePerDateRange * firstModel.NumberOfDays);
            newAggregateModel.AvailabilityGoal = list.AverageKpiWeightedBy(p => p.AvailabilityGoal, oee => oee.PlanProdTimeInMins).GetValueOrDefault();
            newAggregateModel.OEEGoal = list.AverageKpiWeightedBy(p => p.OEEGoal, oee => oee.PlanProdTimeInMins).GetValueOrDefault();
            newAggregateModel.Quality = quality;
            newAggregateModel.Performance = performance;
            newAggregateModel.Availability = availability;
            // OEE is built from the averaged factors instead of being averaged itself, so it and
            // the three loss percentages below still add up to 100.
            newAggregateModel.OEE = 100 * avaDec * perfDec * qualityDec;
            newAggregateModel.ProductionTimeOutsideOrdersInHours = list.Sum(p => p.ProductionTimeOutsideOrdersInHours);
            newAggregateModel.AvailabilityLossPerc = 100 * (1 - avaDec);
            newAggregateModel.AvailabilityLossInHours = list.Sum(p => p.AvailabilityLossInHours);
            newAggregateModel.QualityLossPerc = 100 * (1 - qualityDec) * perfDec * avaDec;
            newAggregateModel.PerformanceLossPerc = 100 * (1 - perfDec) * avaDec;
            newAggregateModel.RunTimeInHours = list.Sum(p => p.RunTimeInHours);
            newAggregateModel.ProductionTimeInHours = list.Sum(p => p.ProductionTimeInHours);
            newAggregateModel.ProductionTimeOutsideScheduleInHours = list.Sum(p => p.ProductionTimeOutsideScheduleInHours);
            newAggregateModel.TotalProducedAmountOnOrders = list.Sum(p => p.TotalProducedAmountOnOrders);
            newAggregateModel.AmountGoalOnOrders = list.Sum(o => o.AmountGoalOnOrders);
            newAggregateModel.ApprovedAmountGoalOnOrders = list.Sum(o => o.ApprovedAmountGoalOnOrders);
            newAggregateModel.ApprovedAmountOnOrders = list.Sum(o => o.ApprovedAmountOnOrders);
            
            return newAggregateModel;
        }

        /// <summary>
        /// Rounded to whole days with Math.Round's default round-half-to-even rule: an exact week
        /// gives 7, a span of 6.5 days gives 6.
        /// </summary>
        int NumberOfDays => (int) Math.Round(PeriodEnd.Subtract(PeriodStart).TotalDays);

        public DateTime PeriodStart { get; private set; }       
        public DateTime PeriodEnd { get; private set; } 
        public string PeriodName { get; private set; }
        public string PeriodNameList { get; private set; }
        public string PeriodTypeName { get; private set; }
        public double PlanProdTimeInMins { get; private set; }
        public double PlanProdTimeInHours { get; private set; }
        public double? LoadingFor17a { get; private set; } 
        public double AmountGoalOnOrders { get; private set; }
        /// <summary>
        /// The first color is chosen only when the amount is strictly above the goal; an equal
        /// amount gets the second color, and the approved-amount color below works the same way.
        /// </summary>
        public string AmountGoalOnOrdersColor => TotalProducedAmountOnOrders > AmountGoalOnOrders ? "#3AAA35" : "#ED5056";
        public double ApprovedAmountOnOrders { get; private set; }
        public double ApprovedAmountGoalOnOrders { get; private set; }
        public string ApprovedAmountGoalOnOrdersColor => ApprovedAmountOnOrders > ApprovedAmountGoalOnOrders ? "#3AAA35" : "#ED5056";
        public double AvailabilityGoal { get; private set; }
        public double AvailabilityGoalInHours { get; private set; }
        public double OEEGoal { get; private set; }
        public double? Quality { get; private set; }
        public double? Performance { get; private set; }
        public double? Availability { get; private set; }
        public double? OEE { get; private set; }
        public double ProductionTimeOutsideOrdersInHours { get; private set; }
        public double AvailabilityLossPerc { get; private set; }
        public double AvailabilityLossInHours { get; private set; }
        public double QualityLossPerc { get; private set; }
        public double PerformanceLossPerc { get; private set; }
        public double RunTimeInHours { get; private set; }
        /// <summary>
        /// AvailabilityColor, AvailabilityGoalInHours and SpeedUnit are set only by the
        /// constructor, so the summary row keeps null or 0 for them.
        /// </summary>
        public string AvailabilityColor { get; private set; }
        public List<DowntimeTypeStat> DTTypes { get; private set; }
        public double ProductionTimeInHours { get; private set; }
        public double ProductionTimeOutsideScheduleInHours { get; private set; }
        public double TotalProducedAmountOnOrders { get; private set; }
        public string SpeedUnit { get; private set; }

        /// <summary>
        /// Returns the id given by the production place data held in ppSrc.
        /// </summary>
        public int Get_Id() {
            return ppSrc.Get_Id();
        }
    }
}
