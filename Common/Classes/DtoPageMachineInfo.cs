/*
 * Carries a flat snapshot of one production place for a page. It holds the place's name and
 * station, its current state and downtime, and the running order with its planned, ideal and
 * calculated end times. It also holds amounts for the order and for today, plus OEE, availability,
 * pace, cycle time and speed figures, each paired with a goal. There is no logic, so every value
 * is set by whoever builds the object. Nearly every figure is nullable, which keeps a missing
 * value distinct from zero. Times are System.DateTime values with no time zone attached.
 */
using System;
using NodaTime;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Common.Classes
{
    
    public class DtoPageMachineInfo
    {
        public int ProdPlaceId { get; set; }
        public string ProdPlaceName { get; set; }
        public int OperatorStationId { get; set; }
        public bool HasMultipleOrders { get; set; }

        public ProdplaceState State { get; set; }

        /// <summary>
        /// Duration, TimeOverhead and ChangeOver are plain longs, and this class does not fix their
        /// unit.
        /// </summary>
        public long? Duration { get; set; }

        public string DTTypeName { get; set; }
        public DateTime? DtoStartTime { get; set; }

        public string OrderNo { get; set; }

        public string ArticleNo { get; set; }
        
        public DateTime? OrderStartTime { get; set; }

        public DateTime? PlannedOrderEndTime { get; set; }
        public DateTime? IdealOrderEndTime { get; set; }
        public DateTime? CalculatedOrderEndTime { get; set; }
        public long? TimeOverhead { get; set; }
        /// <summary>
        /// Unlike the figures around it, this is not nullable, so an unset value reads as 0.
        /// </summary>
        public double PlannedChangeOver { get; set; }

        public string TeamName { get; set; }

        /// <summary>
        /// Amounts for the whole order; the Today group below holds the same kinds of figure for
        /// the current day.
        /// </summary>
        public double? EstimatedAmount { get; set; }
        public double? ApprovedAmount { get; set; }
        public double? ProducedAmount { get; set; }
        public double? ScrappedAmount { get; set; }

        public double? LeftOnOrder { get; set; }

        public double? ProducedAmountToday { get; set; }
        public double? ProducedMachineAmountToday { get; set; }
        public double? ApprovedAmountToday { get; set; }
        public double? ScrappedAmountToday { get; set; }

        /// <summary>
        /// Counterparts of the amounts above, counted in pieces.
        /// </summary>
        public double? ProducedTodayMachinePieces { get; set; }
        public double? ApprovedTodayMachinePieces { get; set; }
        public double? ApprovedAmountPieces { get; set; }
        public double? EstimatedAmountPieces { get; set; }
        public double? LeftOnOrderPieces { get; set; }
        public string AmountUnits { get; set; }

        /// <summary>
        /// Each metric comes as order, week and team values plus a goal to compare them against.
        /// </summary>
        public double? OEEOrder { get; set; }
        public double? OEEWeek { get; set; }
        public double? OEETeam { get; set; }
        public double? OEEGoal { get; set; }

        public double? AvailabilityOrder { get; set; }
        public double? AvailabilityWeek { get; set; }
        public double? AvailabilityTeam { get; set; }
        public double? AvailabilityGoal { get; set; }

        /// <summary>
        /// Pace is held for two windows, the last hour and the last five minutes, and each window
        /// has its own goal.
        /// </summary>
        public double? PaceLast1Hour { get; set; }
        public double? PaceLast5Min { get; set; }
        public double? PaceLast1HourGoal { get; set; }
        public double? PaceLast5MinGoal { get; set; }
        public string Units { get; set; }

        /// <summary>
        /// Cycle times for the current order, the last hour, the current shift and today, each with
        /// a matching Goal property further down.
        /// </summary>
        public double? CycleTimeCurrentOrder { get; set; }
        public double? CycleTimeLastHour { get; set; }
        public double? CycleTimeCurrentShift { get; set; }
        public double? CycleTimeToday { get; set; }
        public double? CycleTimeCurrentOrderGoal { get; set; }
        public double? AmountPerUnitCurrentOrder { get; set; }
        public double? CycleTimeLastHourGoal { get; set; }
        public double? CycleTimeCurrentShiftGoal { get; set; }
        public double? CycleTimeTodayGoal { get; set; }
        public double? MachineCycleTimeGoal { get; set; }
        public double? MachineCycleTime { get; set; }
        public double? TimeUsedWithinCurrentCycle { get; set; }
        public double? SpeedCurrentOrder { get; set; }
        public double? SpeedGoal { get; set; }

        // CS Fields
        public OrderCSHistorical CsFields { get; set; }
        public long? ChangeOver { get; set; }
        public double? Productivity { get; set; }
    }
}
