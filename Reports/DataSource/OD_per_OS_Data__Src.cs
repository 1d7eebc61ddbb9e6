/*
 * Builds one read-only report row for a single order on a single operator station from a list of
 * OrderStat records. Identity, goals, amounts and speeds come from the first record only. Times,
 * losses and most rates are combined across every record, usually as averages weighted by
 * PlannedTime, with the divisions going through SafeDivisionWhenZero. All values are computed once
 * in the constructor and exposed through get-only properties. Later steps read properties set
 * earlier (cycle time, availability, performance, quality, amounts), so the order of the
 * assignments matters.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OD_per_OS_Data__Src
    {
        public OD_per_OS_Data__Src(List<OrderStat> orders, string operatorStationName, int operatorStationSortOrder, DateRange timeSelection, bool useSpeedInsteadOfCycleTime, string timeUnitCode)
        {
            // The list must hold at least one record: First() and the Average calls below throw
            // InvalidOperationException on an empty list.
            var firstOrder = orders.First();

            // Falls back to LastObEndTime when the order has no EndTime. Only the cropped end time
            // uses this value; OD_per_OS_EndTime keeps the raw EndTime.
            var orderEndTime = firstOrder.EndTime?.ToDateTimeUnspecified() ?? firstOrder.LastObEndTime?.ToDateTimeUnspecified();

            OD_per_OS_IsActive = firstOrder.Active;
            OD_per_OS_OperatorStationSortOrder = operatorStationSortOrder;
            OD_per_OS_IsCompleted = firstOrder.Completed;
            OD_per_OS_Order_No = firstOrder.OrderNumber;
            OD_per_OS_Product_No = firstOrder.ProductNumber;
            OD_per_OS_Product_Des = firstOrder.ProductDescription;
            // The per-second median speed is scaled up to per hour and per minute, e.g. 0.5 per
            // second becomes 1800 per hour and 30 per minute.
            OD_per_OS_Median_Speed_InHours = (firstOrder.MedianSpeedInSeconds * 3600);
            OD_per_OS_Median_Speed_InMins = (firstOrder.MedianSpeedInSeconds * 60);
            OD_per_OS_Median_Speed_InSecs = firstOrder.MedianSpeedInSeconds;
            OD_per_OS_Median_Speed_InUnits = firstOrder.MedianSpeedInUnits;
            // These two are plain unweighted averages over the records, unlike the
            // PlannedTime-weighted values that follow.
            OD_per_OS_Median_Cycle_Time = orders.Average((o) => o.MedianCycleTimeInSeconds);
            OD_per_OS_Median_Cycle_Time_Units = orders.Average((o) => o.MedianCycleTimeInUnits);
            // This is an average weighted by PlannedTime. For example, records with 10 s over 100
            // s planned and 20 s over 300 s planned give (1000 + 6000) / 400 = 17.5 s.
            OD_per_OS_Cycle_Time = orders.Sum(o => o.CycleTimeInSeconds * o.PlannedTime).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            OD_per_OS_Goal_Pace = orders.Sum(o => o.PaceGoalInSeconds * o.PlannedTime).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            OD_per_OS_Pace = orders.Sum(o => o.PaceInSeconds * o.PlannedTime).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));

            // This seconds-to-units ratio comes from the first record only. It converts the
            // aggregated cycle times into units (by division) and the speed (by multiplication at
            // the speed-in-units step). For example, 30 s against 0.5 units gives 60, so a 30 s
            // cycle becomes 0.5 units.
            var speedCoef = firstOrder.CycleTimeInSeconds.SafeDivisionWhenZero(firstOrder.CycleTimeInUnits);

            OD_per_OS_Cycle_Time_Units = OD_per_OS_Cycle_Time.SafeDivisionWhenZero(speedCoef);
            OD_per_OS_Goal_Cycle_Time = firstOrder.GoalCycleTimeInSeconds;
            OD_per_OS_Goal_Cycle_Time_Units = firstOrder.GoalCycleTimeInUnits;
            OD_per_OS_Goal_Machine_Cycle_Time = firstOrder.MachineGoalCycleTime;
            OD_per_OS_Goal_Machine_Cycle_Time_Units = OD_per_OS_Goal_Machine_Cycle_Time.SafeDivisionWhenZero(speedCoef);
            OD_per_OS_Machine_Cycle_Time = orders.Sum(o => o.MachineCycleTimeInSeconds * o.PlannedTime).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            OD_per_OS_Machine_Cycle_Time_Units = OD_per_OS_Machine_Cycle_Time.SafeDivisionWhenZero(speedCoef);

            // The amounts are copied from the first record, not summed across the records.
            OD_per_OS_Planned_Amount = firstOrder.EstimatedAmount;
            OD_per_OS_Scrapped_Amount = firstOrder.TotalScrappedAmount;
            OD_per_OS_Scrapped_Amount_OEE = firstOrder.TotalScrappedAmountOEE;
            OD_per_OS_Produced_Amount = firstOrder.TotalProducedAmount;
            OD_per_OS_Produced_Amount_OEE = firstOrder.TotalProducedAmountOEE;
            OD_per_OS_Approved_Amount = firstOrder.ApprovedAmount;
            OD_per_OS_Approved_Amount_OEE = firstOrder.ApprovedAmountOEE;

            // The goal changeover is summed as stored, while the measured changeover and the
            // availability loss are converted from seconds to minutes. The 60d divisor forces
            // floating-point division.
            OD_per_OS_Goal_Changeover_time_min = orders.Sum(o => o.ChangeOverTime);
            OD_per_OS_Changeover_time_min = orders.Sum(o => o.ChangeOverTimeSec/60d);
            OD_per_OS_Availability_Loss_time_min = orders.Sum(o => o.AvailLoss/60d);
            // IEE is weighted by PlannedProdTimeWithoutSystemLoss instead of PlannedTime.
            OD_per_OS_IEE = orders.Sum(o => o.PlannedProdTimeWithoutSystemLoss * o.IEE).SafeDivisionWhenZero(orders.Sum(o => o.PlannedProdTimeWithoutSystemLoss));
            // A missing OEEGoal counts as 0 but its PlannedTime still enters the denominator, so
            // it pulls the weighted goal down.
            OD_per_OS_OEEGoal = orders.Sum(o => o.PlannedTime * (o.OEEGoal ?? 0)).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            // Availability is a percentage, for example 3000 s produced out of 4000 s planned
            // gives 75.
            OD_per_OS_Availability = orders.Sum(o => o.ProdTime).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime)) * 100;
            // Performance is weighted by ProdTime and quality by EstimProdTime, each keeping the
            // percentage scale of the inputs.
            OD_per_OS_Performance = orders.Sum(o => o.ProdTime * o.Performance).SafeDivisionWhenZero(orders.Sum((o) => o.ProdTime));
            OD_per_OS_Quality =  orders.Sum(o => o.EstimProdTime * o.Quality).SafeDivisionWhenZero(orders.Sum((o) => o.EstimProdTime));
            // The product of three percentages is divided by 10000 to stay a percentage, for
            // example 75 × 90 × 95 / 10000 = 64.125.
            OD_per_OS_OEE = ((OD_per_OS_Availability * OD_per_OS_Performance * OD_per_OS_Quality) / 10000);
            OD_per_OS_StartTime = firstOrder.StartTime?.ToDateTimeUnspecified();
            // Keeps the order start unless it lies at or before the range start, in which case the
            // range start is used. A null StartTime with a set FromDate compares false, so
            // FromDate is chosen.
            OD_per_OS_StartTime_CroppedByRange = timeSelection?.FromDate == null || firstOrder.StartTime?.ToDateTimeUnspecified() > timeSelection.FromDate ? firstOrder.StartTime?.ToDateTimeUnspecified() : timeSelection.FromDate;
            OD_per_OS_EndTime = firstOrder.EndTime?.ToDateTimeUnspecified();
            // Keeps the fallback end time unless it lies at or after the range end. A null end
            // time with a set ToDate compares false, so ToDate is chosen.
            OD_per_OS_EndTime_CroppedByRange = timeSelection?.ToDate == null || orderEndTime < timeSelection.ToDate ? orderEndTime : timeSelection.ToDate;
            OD_per_OS_OBStartTime = firstOrder.FirstObStartTime?.ToDateTimeUnspecified();
            OD_per_OS_OperatorStationId = firstOrder.OperatorStationId;
            OD_per_OS_OperatorStationName = operatorStationName;
            OD_per_OS_DowntimeOccasionCount = orders.Sum(o => o.DowntimeOccasionCount);
            OD_per_OS_SpeedInSecs = firstOrder.SpeedInSeconds;
            // Per-second speed times the seconds-to-units ratio gives speed in units.
            OD_per_OS_Speed_Units = speedCoef * OD_per_OS_SpeedInSecs;
            OD_per_OS_SpeedInHours = OD_per_OS_SpeedInSecs * 3600;
            OD_per_OS_SpeedGoal_Units = firstOrder.SpeedGoalInUnits;
            OD_per_OS_SpeedGoalInSecs = firstOrder.SpeedGoalInSeconds;
            OD_per_OS_SpeedGoalInHours = OD_per_OS_SpeedGoalInSecs * 3600;
            OD_per_OS_AmountUnit = firstOrder.AmountUnit;

            OD_per_OS_UseSpeedInsteadOfCycleTimeSetting = useSpeedInsteadOfCycleTime;
            OD_per_OS_TimeUnitCode = timeUnitCode;
            OD_per_OS_TimeUnitCoef = firstOrder.TimeUnitCoeff;



            // Summed second totals become minutes, for example 5400 s becomes 90.
            OD_per_OS_PlannedProdTimeMin = TimeSpan.FromSeconds(orders.Sum(o => o.PlannedTime)).TotalMinutes;
            OD_per_OS_EstimatedProdTimeMin = TimeSpan.FromSeconds(orders.Sum(o => o.EstimProdTime)).TotalMinutes;
            OD_per_OS_ProdTimeMin = TimeSpan.FromSeconds(orders.Sum(o => o.ProdTime)).TotalMinutes;
            OD_per_OS_NonScheduledTimeMin = TimeSpan.FromSeconds(orders.Sum(o => o.NotPlanProd)).TotalMinutes;
            OD_per_OS_AmountPerPulseStart = firstOrder.AmountPerPulseStart;

            // AmountPerUnit reads the same AmountPerPulseStart as the property above.
            OD_per_OS_AmountPerUnit = firstOrder.AmountPerPulseStart;
            // A null produced amount counts as 0 and a null amount per unit as 1. For example, 120
            // produced at 4 per pulse gives 30 machine cycles.
            OD_per_OS_AmountMachineCycles = OD_per_OS_Produced_Amount.GetValueOrDefault().SafeDivisionWhenZero(OD_per_OS_AmountPerUnit.GetValueOrDefault(1));
            OD_per_OS_ApprovedAmountPieces = OD_per_OS_Approved_Amount.GetValueOrDefault().SafeDivisionWhenZero(OD_per_OS_AmountPerUnit.GetValueOrDefault(1));

            // Dividing by 100 keeps the percentage scale, for example 75 × 90 / 100 = 67.5.
            OD_per_OS_Availability_Performance = (OD_per_OS_Availability * OD_per_OS_Performance)/100;
            // The excess of the aggregated cycle time over the goal is spread per OEE produced
            // amount. A null difference is treated as 0.
            var measuredSpeedLoss = (OD_per_OS_Cycle_Time - OD_per_OS_Goal_Cycle_Time).GetValueOrDefault().SafeDivisionWhenZero(OD_per_OS_Produced_Amount_OEE.GetValueOrDefault());
            // A cycle faster than the goal would give a negative loss, so it is clamped to 0.
            OD_per_OS_Measured_Speed_Loss = measuredSpeedLoss < 0 ? 0 : measuredSpeedLoss;
            // Scrapped OEE amount times the goal cycle time, for example 5 × 12 s = 60. The result
            // is null if either operand is null.
            OD_per_OS_Scrap_Loss = firstOrder.TotalScrappedAmountOEE * firstOrder.GoalCycleTimeInSeconds;
            // This is a fraction of approved over produced OEE amounts, not a percentage.
            OD_per_OS_Quality_Ratio = firstOrder.ApprovedAmountOEE.SafeDivisionWhenZero(firstOrder.TotalProducedAmountOEE);
            // Loss seconds are summed as hours; the double cast keeps fractions, so 5400 s gives
            // 1.5.
            OD_per_OS_Techical_Availability_Loss_hr = orders.Sum(o => o.TechnicalAvailabilityLoss / (double)3600);
            OD_per_OS_Availability_Loss_hr = orders.Sum(o => o.AvailLoss / (double)3600);
            OD_per_OS_Performance_Loss_hr = orders.Sum(o => o.PerformanceLoss / (double)3600);
            OD_per_OS_Quality_Loss_hr = orders.Sum(o => o.QualityLoss / (double)3600);
            // A missing goal counts as 0 while its PlannedTime still counts in the denominator.
            OD_per_OS_Techical_Availability_Goal = orders.Sum(o => o.PlannedTime * (o.TechnicalAvailabilityGoal ?? 0)).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            OD_per_PP_Technical_Availability = orders.Sum(o => o.PlannedTime * o.TechnicalAvailability).SafeDivisionWhenZero(orders.Sum((o) => o.PlannedTime));
            OD_per_OS_Untyped_Scrapped_Amount = firstOrder.AutoScrap;
            OD_per_OS_Untyped_Scrapped_Amount_OEE = firstOrder.AutoScrapOEE;
            // The typed scrap is the total scrap minus the untyped (automatic) scrap. It is null
            // when either side is null.
            OD_per_OS_Typed_Scrapped_Amount = OD_per_OS_Scrapped_Amount - OD_per_OS_Untyped_Scrapped_Amount;
            OD_per_OS_Typed_Scrapped_Amount_OEE = OD_per_OS_Scrapped_Amount_OEE - OD_per_OS_Untyped_Scrapped_Amount_OEE;
            // Each record contributes its planned time minus the three losses, in hours. For
            // example, 3600 − 600 − 300 − 100 = 2600 s gives about 0.72.
            OD_per_OS_Valid_Production_Time = orders.Sum(o => (o.PlannedTime - o.AvailLoss - o.PerformanceLoss - o.QualityLoss) / (double)3600);
            // Each custom field of the first record is wrapped for the report. The list is null
            // when the record has no CsFields.
            OD_per_OS_CsFields = firstOrder?.CsFields?.Select(f => new OD_per_OS_CsField__Src(f)).ToList();
        }

        /// <summary>
        /// These are stored as given for the report; the constructor's arithmetic does not use
        /// them.
        /// </summary>
        public bool OD_per_OS_UseSpeedInsteadOfCycleTimeSetting { get; }
        public double OD_per_OS_TimeUnitCoef { get; }

        /// <summary>
        /// These are totals in minutes across all records, converted from summed seconds.
        /// </summary>
        public double OD_per_OS_PlannedProdTimeMin { get; }
        public double OD_per_OS_EstimatedProdTimeMin { get; }
        public double OD_per_OS_ProdTimeMin { get; }
        public double OD_per_OS_NonScheduledTimeMin { get; }
        public double? OD_per_OS_AmountPerPulseStart { get; }
        public double? OD_per_OS_AmountPerUnit { get; }

        /// <summary>
        /// These are counts divided by the per-pulse amount; see the defaults in the constructor.
        /// </summary>
        public double OD_per_OS_AmountMachineCycles { get; }
        public double OD_per_OS_ApprovedAmountPieces { get; }
        public double? OD_per_OS_Availability_Performance { get; }

        public string OD_per_OS_TimeUnitCode { get; }
        public string OD_per_OS_AmountUnit { get; }
        /// <summary>
        /// Recomputed on each read by joining the amount unit and the time unit code with a slash;
        /// a null part becomes empty.
        /// </summary>
        public string OD_per_OS_SpeedUnit => OD_per_OS_AmountUnit + "/" + OD_per_OS_TimeUnitCode;
        public double OD_per_OS_SpeedInSecs { get; }
        public double OD_per_OS_Speed_Units { get; }
        public double OD_per_OS_SpeedInHours { get; }
        public double OD_per_OS_SpeedGoal_Units { get; }
        public double OD_per_OS_SpeedGoalInSecs { get; }
        public double OD_per_OS_SpeedGoalInHours { get; }


        public bool OD_per_OS_IsActive { get; }
        public int OD_per_OS_OperatorStationSortOrder { get; }
        public bool OD_per_OS_IsCompleted { get; }
        public string OD_per_OS_Order_No { get; }
        public string OD_per_OS_Product_No { get; }
        public string OD_per_OS_Product_Des { get; }
        /// <summary>
        /// These are nullable because the source values or the lifted arithmetic on them may be
        /// null.
        /// </summary>
        public double? OD_per_OS_Median_Cycle_Time { get; }
        public double? OD_per_OS_Median_Cycle_Time_Units { get; }
        public double? OD_per_OS_Median_Speed_InSecs { get; }
        public double? OD_per_OS_Median_Speed_InMins { get; }
        public double? OD_per_OS_Median_Speed_InHours { get; }
        public double? OD_per_OS_Median_Speed_InUnits { get; }
        public double? OD_per_OS_Cycle_Time { get; }
        /// <summary>
        /// Weighted by PlannedTime like the cycle time, but not nullable.
        /// </summary>
        public double OD_per_OS_Goal_Pace { get; }
        public double OD_per_OS_Pace { get; }
        public double? OD_per_OS_Cycle_Time_Units { get; }
        public double? OD_per_OS_Goal_Cycle_Time { get; }
        public double? OD_per_OS_Goal_Cycle_Time_Units { get; }
        public double? OD_per_OS_Goal_Machine_Cycle_Time { get; }
        /// <summary>
        /// These are in units through the seconds-to-units ratio of the first record.
        /// </summary>
        public double OD_per_OS_Goal_Machine_Cycle_Time_Units { get; }
        public double OD_per_OS_Machine_Cycle_Time { get; }
        public double OD_per_OS_Machine_Cycle_Time_Units { get; }
        public double? OD_per_OS_Planned_Amount { get; }
        public double? OD_per_OS_Scrapped_Amount { get; }
        public double? OD_per_OS_Scrapped_Amount_OEE { get; }
        public double? OD_per_OS_Produced_Amount { get; }
        public double? OD_per_OS_Produced_Amount_OEE { get; }
        public double? OD_per_OS_Approved_Amount { get; }
        public double? OD_per_OS_Approved_Amount_OEE { get; }
        public double? OD_per_OS_Goal_Changeover_time_min { get; }
        public double? OD_per_OS_Changeover_time_min { get; }
        public double? OD_per_OS_Availability_Loss_time_min { get; }
        public double OD_per_OS_IEE { get; }
        /// <summary>
        /// This and the availability, performance and goal values are percentages; see the
        /// constructor for the scale of each.
        /// </summary>
        public double? OD_per_OS_OEE { get; }
        public double? OD_per_OS_OEEGoal { get; }
        public double? OD_per_OS_Availability { get; }
        public double? OD_per_OS_Performance { get; }
        public double? OD_per_OS_Quality { get; }
        public DateTime? OD_per_OS_StartTime { get; }
        /// <summary>
        /// These are clipped to the selected date range; the uncropped values sit beside them.
        /// </summary>
        public DateTime? OD_per_OS_StartTime_CroppedByRange { get; }
        public DateTime? OD_per_OS_EndTime { get; }
        public DateTime? OD_per_OS_EndTime_CroppedByRange { get; }
        public DateTime? OD_per_OS_OBStartTime { get; }
        public long OD_per_OS_OperatorStationId { get; }
        public string OD_per_OS_OperatorStationName { get; }
        public int? OD_per_OS_DowntimeOccasionCount { get; }
        /// <summary>
        /// Never negative; faster-than-goal cycles yield 0.
        /// </summary>
        public double OD_per_OS_Measured_Speed_Loss { get; }
        public double? OD_per_OS_Scrap_Loss { get; }
        public double OD_per_OS_Quality_Ratio { get; }
        /// <summary>
        /// These are hours summed over all records.
        /// </summary>
        public double OD_per_OS_Techical_Availability_Loss_hr { get; }
        public double OD_per_OS_Availability_Loss_hr { get; }
        public double OD_per_OS_Performance_Loss_hr { get; }
        public double OD_per_OS_Quality_Loss_hr { get; }
        public double OD_per_OS_Techical_Availability_Goal { get; }
        public double OD_per_PP_Technical_Availability { get; }
        public double? OD_per_OS_Untyped_Scrapped_Amount { get; }
        public double? OD_per_OS_Untyped_Scrapped_Amount_OEE { get; }
        /// <summary>
        /// This is the total scrap minus the automatic scrap, with the OEE variant computed the
        /// same way.
        /// </summary>
        public double? OD_per_OS_Typed_Scrapped_Amount { get; }
        public double? OD_per_OS_Typed_Scrapped_Amount_OEE { get; }
        public double? OD_per_OS_Valid_Production_Time { get; }
        public List<OD_per_OS_CsField__Src> OD_per_OS_CsFields { get; }
    }
}
