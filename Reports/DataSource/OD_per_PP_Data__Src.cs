/*
 * Flattens one order's statistics into a read-only row for a report data source, together with the
 * station name, production place name and sort order passed in by the caller. The constructor does
 * all the work in one pass. Most properties are copied straight from the OrderStat. Others are
 * derived: seconds turned into minutes or hours, per-second rates scaled to per minute or per
 * hour, ratios and loss figures, and start and end times cropped to the selected range. Several
 * derived values read properties set earlier in the same constructor, so the order of assignments
 * matters, and custom fields are wrapped one by one into OD_per_PP_CsField__Src objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Every property is get-only and set in the constructor, so an instance never changes after it
    /// is built.
    /// </summary>
    public class OD_per_PP_Data__Src
    {
        /// <summary>
        /// timeSelection may be null, in which case the cropped start and end times equal the
        /// order's own. timeUnitCode is stored and also joined with the amount unit to build the
        /// speed unit label. useSpeedInsteadOfCycleTime is only stored.
        /// </summary>
        public OD_per_PP_Data__Src(
            OrderStat order,
            string operatorStationName,
            string productionPlaceName,
            int productionPlaceSortOrder,
            DateRange timeSelection,
            bool useSpeedInsteadOfCycleTime,
            string timeUnitCode)
        {
            // An order without an EndTime falls back to LastObEndTime. This value feeds only the
            // cropped end time below, while OD_per_PP_EndTime keeps the raw EndTime.
            var endTime = order.EndTime ?? order.LastObEndTime;

            OD_per_PP_IsActive = order.Active;
            OD_per_PP_ProductionPlaceSortOrder = productionPlaceSortOrder;
            OD_per_PP_IsCompleted = order.Completed;
            OD_per_PP_Order_No = order.OrderNumber;
            OD_per_PP_Product_No = order.ProductNumber;
            OD_per_PP_Product_Des = order.ProductDescription;

            OD_per_PP_Median_Cycle_Time = order.MedianCycleTimeInSeconds;
            OD_per_PP_Median_Cycle_Time_Units = order.MedianCycleTimeInUnits;

            // The per-second median speed is scaled up, so 0.5 per second gives 1800 per hour and
            // 30 per minute; a null median stays null in all three properties.
            OD_per_PP_Median_Speed_InHours = order.MedianSpeedInSeconds * 3600;
            OD_per_PP_Median_Speed_InMins = order.MedianSpeedInSeconds * 60;
            OD_per_PP_Median_Speed_InSecs = order.MedianSpeedInSeconds;
            OD_per_PP_Median_Speed_InUnits = order.MedianSpeedInUnits;

            OD_per_PP_Cycle_Time = order.CycleTimeInSeconds;
            OD_per_PP_Cycle_Time_Units = order.CycleTimeInUnits;

            OD_per_PP_Goal_Cycle_Time = order.GoalCycleTimeInSeconds;
            OD_per_PP_Goal_Cycle_Time_Units = order.GoalCycleTimeInUnits;

            OD_per_PP_Machine_Cycle_Time = order.MachineCycleTimeInSeconds;
            OD_per_PP_Machine_Cycle_Time_Units = order.MachineCycleTimeInUnits;

            OD_per_PP_Goal_Machine_Cycle_Time = order.MachineGoalCycleTime;

            // Seconds per unit of the measured cycle time, for example 120 s over 2 units gives
            // 60. A missing value on either side becomes 0, and a 0 divisor gives 0.
            var cycleTimeForUnitConversion =
                (OD_per_PP_Cycle_Time ?? 0).SafeDivisionWhenZero(OD_per_PP_Cycle_Time_Units ?? 0, 0);

            // The goal machine cycle time in seconds is turned into units with that ratio, so 30 s
            // at 60 s per unit gives 0.5. When the ratio is 0 the result is 0, which is why this
            // property is not nullable.
            OD_per_PP_Goal_Machine_Cycle_Time_Units =
                order.MachineGoalCycleTime.SafeDivisionWhenZero(cycleTimeForUnitConversion, 0);

            OD_per_PP_Planned_Amount = order.EstimatedAmount;
            OD_per_PP_Scrapped_Amount = order.TotalScrappedAmount;
            OD_per_PP_Scrapped_Amount_OEE = order.TotalScrappedAmountOEE;
            OD_per_PP_Produced_Amount = order.TotalProducedAmount;
            OD_per_PP_Produced_Amount_OEE = order.TotalProducedAmountOEE;
            OD_per_PP_Approved_Amount = order.ApprovedAmount;
            OD_per_PP_Approved_Amount_OEE = order.ApprovedAmountOEE;
            OD_per_PP_Goal_Changeover_time_min = order.ChangeOverTime;
            OD_per_PP_Goal_Pace = order.PaceGoalInSeconds;
            OD_per_PP_Pace = order.PaceInSeconds;
            // Seconds to minutes with a double divisor, so 450 s gives 7.5 and the fraction is
            // kept.
            OD_per_PP_Changeover_time_min = order.ChangeOverTimeSec / 60d;
            OD_per_PP_Availability_Loss_time_min = order.AvailLoss / 60d;

            OD_per_PP_OEE = order.OEE;
            OD_per_PP_IEE = order.IEE;
            OD_per_PP_OEEGoal = order.OEEGoal;
            OD_per_PP_Availability = order.Availability;
            OD_per_PP_Performance = order.Performance;
            OD_per_PP_Quality = order.Quality;

            OD_per_PP_StartTime = order.StartTime?.ToDateTimeUnspecified();
            // The later of the order start and the range start wins, so a start of 06:00 with a
            // range from 08:00 reports 08:00. A lifted comparison with a null start is false, so a
            // null start with a range present reports FromDate.
            OD_per_PP_StartTime_CroppedByRange = timeSelection == null || order.StartTime?.ToDateTimeUnspecified() > timeSelection.FromDate
                ? order.StartTime?.ToDateTimeUnspecified()
                : timeSelection.FromDate;
            OD_per_PP_EndTime = order.EndTime?.ToDateTimeUnspecified();
            // Mirrors the start rule: the earlier of endTime and ToDate is used, and a null
            // endTime with a range present reports ToDate.
            OD_per_PP_EndTime_CroppedByRange = timeSelection == null || endTime?.ToDateTimeUnspecified() < timeSelection.ToDate
                ? endTime?.ToDateTimeUnspecified()
                : timeSelection.ToDate;
            OD_per_PP_OBStartTime = order.FirstObStartTime?.ToDateTimeUnspecified();

            OD_per_PP_OperatorStationId = order.OperatorStationId;
            OD_per_PP_OperatorStationName = operatorStationName;
            OD_per_PP_ProductionPlaceName = productionPlaceName;

            OD_per_PP_DowntimeOccasionCount = order.DowntimeOccasionCount;

            OD_per_PP_SpeedInSecs = order.SpeedInSeconds;
            OD_per_PP_Speed_Units = order.SpeedInUnits;
            // Reads the value assigned just above, so 0.02 per second becomes 72 per hour.
            OD_per_PP_SpeedInHours = this.OD_per_PP_SpeedInSecs * 3600;

            OD_per_PP_SpeedGoal_Units = order.SpeedGoalInUnits;
            OD_per_PP_SpeedGoalInSecs = order.SpeedGoalInSeconds;
            OD_per_PP_SpeedGoalInHours = this.OD_per_PP_SpeedGoalInSecs * 3600;
            OD_per_PP_AmountUnit = order.AmountUnit;
            OD_per_PP_UseSpeedInsteadOfCycleTimeSetting = useSpeedInsteadOfCycleTime;
            OD_per_PP_TimeUnitCode = timeUnitCode;
            OD_per_PP_TimeUnitCoef = order.TimeUnitCoeff;
            // The label is built only when both parts are present, e.g. "kg" and "h" give "kg/h".
            // Otherwise it is an empty string, never null.
            OD_per_PP_SpeedUnit = string.IsNullOrEmpty(OD_per_PP_AmountUnit) || string.IsNullOrEmpty(OD_per_PP_TimeUnitCode)
                ? string.Empty
                : $"{OD_per_PP_AmountUnit}/{OD_per_PP_TimeUnitCode}";

            // Each time in seconds goes through TimeSpan to minutes, so 5400 s gives 90.
            OD_per_PP_PlannedProdTimeMin = TimeSpan.FromSeconds(order.PlannedTime).TotalMinutes;
            OD_per_PP_EstimatedProdTimeMin = TimeSpan.FromSeconds(order.EstimProdTime).TotalMinutes;
            OD_per_PP_ProdTimeMin = TimeSpan.FromSeconds(order.ProdTime).TotalMinutes;
            OD_per_PP_NonScheduledTimeMin = TimeSpan.FromSeconds(order.NotPlanProd).TotalMinutes;

            OD_per_PP_AmountPerPulseStart = order.AmountPerPulseStart;
            // Holds the same value as OD_per_PP_AmountPerPulseStart and is the divisor for the two
            // piece counts below.
            OD_per_PP_AmountPerUnit = order.AmountPerPulseStart;
            // Produced amount divided by the amount per unit, so 500 at 5 per unit gives 100. A
            // null amount per unit falls back to 1 and leaves the amount unchanged, while 0 gives
            // 0.
            OD_per_PP_AmountMachineCycles = 
                (OD_per_PP_Produced_Amount ?? 0).SafeDivisionWhenZero(OD_per_PP_AmountPerUnit ?? 1, 0);

            OD_per_PP_ApprovedAmountPieces =
                (OD_per_PP_Approved_Amount ?? 0).SafeDivisionWhenZero(OD_per_PP_AmountPerUnit ?? 1, 0);

            // With both factors on a 0–100 scale, the product stays on that scale: 80 and 90 give
            // 72. The result is null if either factor is null.
            OD_per_PP_Availability_Performance = (OD_per_PP_Availability * OD_per_PP_Performance) / 100;

            // The measured cycle time less the goal; with no measured cycle time the difference
            // is negative and is then clamped to 0, so such a row never reports a speed loss.
            var cycleTimeOverGoal = (this.OD_per_PP_Cycle_Time ?? 0) - (this.OD_per_PP_Goal_Cycle_Time ?? 0);
            // The difference is spread over the OEE produced amount, for example 30 s over 10
            // pieces gives 3; with no OEE produced amount the divisor is 0 and the result falls
            // back to 0.
            var measuredSpeedLoss = (cycleTimeOverGoal.SafeDivisionWhenZero(this.OD_per_PP_Produced_Amount_OEE ?? 0, 0));
            OD_per_PP_Measured_Speed_Loss = measuredSpeedLoss < 0 ? 0 : measuredSpeedLoss;

            // Scrapped OEE pieces times the goal cycle time in seconds, e.g. 4 pieces at 15 s give
            // 60 s.
            OD_per_PP_Scrap_Loss = order.TotalScrappedAmountOEE * order.GoalCycleTimeInSeconds;
            // The OEE approved amount is divided by the OEE produced amount; when that is 0 the
            // ratio is 0.
            OD_per_PP_Quality_Ratio = order.ApprovedAmountOEE.SafeDivisionWhenZero(order.TotalProducedAmountOEE, 0);
            // Each loss in seconds becomes hours through a double divisor, so 5400 s gives 1.5.
            OD_per_PP_Techical_Availability_Loss_hr = order.TechnicalAvailabilityLoss / (double)3600;
            OD_per_PP_Availability_Loss_hr = order.AvailLoss / (double)3600;
            OD_per_PP_Performance_Loss_hr = order.PerformanceLoss / (double)3600;
            OD_per_PP_Quality_Loss_hr = order.QualityLoss / (double)3600;
            OD_per_PP_Technical_Availability_Goal = order.TechnicalAvailabilityGoal;
            OD_per_PP_Technical_Availability = order.TechnicalAvailability;
            OD_per_PP_Untyped_Scrapped_Amount = order.AutoScrap;
            OD_per_PP_Untyped_Scrapped_Amount_OEE = order.AutoScrapOEE;
            // Typed scrap is what remains after the untyped share, so 10 scrapped with 3 untyped
            // gives 7. The result is null if either side is null.
            OD_per_PP_Typed_Scrapped_Amount = OD_per_PP_Scrapped_Amount - OD_per_PP_Untyped_Scrapped_Amount;
            OD_per_PP_Typed_Scrapped_Amount_OEE = OD_per_PP_Scrapped_Amount_OEE - OD_per_PP_Untyped_Scrapped_Amount_OEE;
            // Planned time less the three losses, in hours: 28800 s planned minus 3600, 1800 and 0
            // s of loss leaves 23400 s, or 6.5 h.
            OD_per_PP_Valid_Production_Time = (order.PlannedTime - order.AvailLoss - order.PerformanceLoss - order.QualityLoss) / (double)3600;

            // A null CsFields list leaves this property null rather than an empty list.
            OD_per_PP_CsFields = order?.CsFields
                ?.Select(f => new OD_per_PP_CsField__Src(f))
                .ToList();
        }

        public bool OD_per_PP_IsActive { get; }
        public int OD_per_PP_ProductionPlaceSortOrder { get; }
        public bool OD_per_PP_IsCompleted { get; }
        public string OD_per_PP_Order_No { get; }
        public string OD_per_PP_Product_No { get; }
        public string OD_per_PP_Product_Des { get; }

        public double? OD_per_PP_Median_Cycle_Time { get; }
        public double? OD_per_PP_Median_Cycle_Time_Units { get; }

        public double? OD_per_PP_Median_Speed_InHours { get; }
        public double? OD_per_PP_Median_Speed_InMins { get; }

        public double? OD_per_PP_Median_Speed_InSecs { get; }
        public double? OD_per_PP_Median_Speed_InUnits { get; }

        public double? OD_per_PP_Cycle_Time { get; }
        public double? OD_per_PP_Cycle_Time_Units { get; }

        public double? OD_per_PP_Goal_Cycle_Time { get; }
        public double? OD_per_PP_Goal_Cycle_Time_Units { get; }

        public double? OD_per_PP_Machine_Cycle_Time { get; }
        public double? OD_per_PP_Machine_Cycle_Time_Units { get; }

        public double? OD_per_PP_Goal_Machine_Cycle_Time { get; }
        public double OD_per_PP_Goal_Machine_Cycle_Time_Units { get; }

        public double? OD_per_PP_Planned_Amount { get; }
        public double? OD_per_PP_Scrapped_Amount { get; }
        public double? OD_per_PP_Scrapped_Amount_OEE { get; }
        public double? OD_per_PP_Produced_Amount { get; }
        public double? OD_per_PP_Produced_Amount_OEE { get; }
        public double? OD_per_PP_Approved_Amount { get; }
        public double? OD_per_PP_Approved_Amount_OEE { get; }
        public double? OD_per_PP_Goal_Changeover_time_min { get; }
        public double? OD_per_PP_Goal_Pace { get; }
        public double? OD_per_PP_Pace { get; }
        public double? OD_per_PP_Changeover_time_min { get; }
        public double OD_per_PP_Availability_Loss_time_min { get; }

        public double? OD_per_PP_OEE { get; }
        public double? OD_per_PP_IEE { get; }
        public double? OD_per_PP_OEEGoal { get; }
        public double? OD_per_PP_Availability { get; }
        public double? OD_per_PP_Performance { get; }
        public double? OD_per_PP_Quality { get; }

        public DateTime? OD_per_PP_StartTime { get; }
        public DateTime? OD_per_PP_StartTime_CroppedByRange { get; }
        public DateTime? OD_per_PP_EndTime { get; }
        /// <summary>
        /// Unlike OD_per_PP_EndTime, this is built from EndTime or, failing that, LastObEndTime.
        /// </summary>
        public DateTime? OD_per_PP_EndTime_CroppedByRange { get; }

        public DateTime? OD_per_PP_OBStartTime { get; }

        public long OD_per_PP_OperatorStationId { get; }
        public string OD_per_PP_OperatorStationName { get; }
        public string OD_per_PP_ProductionPlaceName { get; }

        public int? OD_per_PP_DowntimeOccasionCount { get; }

        public double OD_per_PP_SpeedInSecs { get; }
        public double OD_per_PP_Speed_Units { get; }
        public double OD_per_PP_SpeedInHours { get; }


        public double OD_per_PP_SpeedGoal_Units { get; }
        public double OD_per_PP_SpeedGoalInSecs { get; }
        public double OD_per_PP_SpeedGoalInHours { get; }
        public string OD_per_PP_AmountUnit { get; }

        public bool OD_per_PP_UseSpeedInsteadOfCycleTimeSetting { get; }
        public string OD_per_PP_TimeUnitCode { get; }
        public double OD_per_PP_TimeUnitCoef { get; }
        public string OD_per_PP_SpeedUnit { get; }

        public double OD_per_PP_PlannedProdTimeMin { get; }
        public double OD_per_PP_EstimatedProdTimeMin { get; }
        public double OD_per_PP_ProdTimeMin { get; }
        public double OD_per_PP_NonScheduledTimeMin { get; }

        public double? OD_per_PP_AmountPerPulseStart { get; }
        public double? OD_per_PP_AmountPerUnit { get; }
        public double? OD_per_PP_AmountMachineCycles { get; }

        /// <summary>
        /// Not nullable, because a null approved amount counts as 0 before the division.
        /// </summary>
        public double OD_per_PP_ApprovedAmountPieces { get; }
        public double? OD_per_PP_Availability_Performance { get; }
        public double OD_per_PP_Measured_Speed_Loss { get; }
        public double? OD_per_PP_Scrap_Loss { get; }
        public double OD_per_PP_Quality_Ratio { get; }
        public double OD_per_PP_Techical_Availability_Loss_hr { get; }
        public double OD_per_PP_Availability_Loss_hr { get; }
        public double OD_per_PP_Performance_Loss_hr { get; }
        public double OD_per_PP_Quality_Loss_hr { get; }
        public double? OD_per_PP_Technical_Availability_Goal { get; }
        public double? OD_per_PP_Technical_Availability { get; }
        public double? OD_per_PP_Untyped_Scrapped_Amount { get; }
        public double? OD_per_PP_Untyped_Scrapped_Amount_OEE { get; }
        public double? OD_per_PP_Typed_Scrapped_Amount { get; }
        public double? OD_per_PP_Typed_Scrapped_Amount_OEE { get; }
        public double? OD_per_PP_Valid_Production_Time { get; }

        public List<OD_per_PP_CsField__Src> OD_per_PP_CsFields { get; }
    }
}
