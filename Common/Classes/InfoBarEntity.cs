/*
 * Holds what an info bar shows for one production place: its current downtime state, the running
 * order, amounts, speed, cycle time, pace and OEE figures. From the stored values it derives piece
 * counts, the amount left on the order, the order time and display strings for the nullable times.
 * The IsSet flags all start false, and this class neither sets nor reads them.
 */
using System;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class InfoBarEntity
    {
        /// <summary>
        /// Unlike the other IsSet members, this is a public field and not a property.
        /// </summary>
        public bool IsSetCommonData = false;
        public bool IsSetOrderAmountData { get; set; } = false;
        public bool IsSetTodayAmountData { get; set; } = false;
        public bool IsSetSpeedData { get; set; } = false;
        public bool IsSetPaceData { get; set; } = false;
        public bool IsSetTimeOverheadData { get; set; } = false;
        public bool IsSetProductivityData { get; set; } = false;
        public int ProdPlaceId { get; set; }
        public string ProdPlaceName { get; set; }

        public string DTTypeName { get; set; }

        public string DtoColor { get; set; }

        public int? DTTypeGroup_Id { get; set; }

        public int MachineStatus { get; set; }

        public int Status { get; set; }

        public ZonedDateTime? DtoBeginTime { get; set; }

        /// <summary>
        /// A null date gives an empty string. Otherwise the zone is dropped and the local date and
        /// time is formatted with NodaTime's default text.
        /// </summary>
        private string FormatNullableDate(ZonedDateTime? date)
        {
            return date?.LocalDateTime.ToString() ?? string.Empty;
        }

        public string DtoBeginTimeStr => FormatNullableDate(DtoBeginTime);

        public long? OrderId { get; set; }

        public string OrderNo { get; set; }

        public string ProductNo { get; set; }

        public double AmountPerUnit { get; set; }


        public double PlannedChangeoverTime { get; set; }

        public double ChangeoverTime { get; set; }

        public double ProducedAmountToday { get; set; }

        public double ProducedAmount { get; set; }

        public double ScrappedAmount { get; set; }

        public double ApprovedAmount { get; set; }

        public string UnitsAmount { get; set; }

        /// <summary>
        /// Divides by AmountPerUnit, treating 0 as 1 to avoid dividing by zero. For example, 500
        /// approved at 20 per unit gives 25, and at 0 per unit gives 500.
        /// </summary>
        public double ApprovedAmountPieces
        {
            get { return ApprovedAmount/(AmountPerUnit == 0 ? 1 : AmountPerUnit); }
        }

        public double? EstimatedAmount { get; set; }

        public ZonedDateTime? StartTime { get; set; }

        public string OrderStartTimeStr => FormatNullableDate(StartTime);

        public ZonedDateTime? PlannedEndTime { get; set; }

        public string PlannedEndTimeStr => FormatNullableDate(PlannedEndTime);

        public ZonedDateTime? IdealEndTime { get; set; }

        public string IdealEndTimeStr => FormatNullableDate(IdealEndTime);

        public ZonedDateTime? CalculatedEndTime { get; set; }

        public string CalculatedEndTimeStr => FormatNullableDate(CalculatedEndTime);

        public double SpeedGoal { get; set; }

        public double CycleTimeGoal { get; set; }

        public double MachineCycleTimeGoal { get; set; }

        public double Speed { get; set; }

        public string UnitsSpeed { get; set; }

        public double CycleTime { get; set; }

        public double MachineCycleTime { get; set; }

        public double Pace { get; set; }

        public string UnitsPace { get; set; }

        public double OEEGoal { get; set; }

        public double? OEE { get; set; }

        public double OEEWeekGoal { get; set; }

        public double? OEEWeek { get; set; }

        public double OEEShiftGoal { get; set; }

        public double? OEEShift { get; set; }

        public long TimeOverhead { get; set; }
        public float? Productivity { get; set; }

        public string OrderStatusVml { get; set; }

        /// <summary>
        /// Subtracts the estimate from the approved amount, using 1 when no estimate is set. For
        /// example, 80 approved against an estimate of 100 gives -20, and with no estimate it gives
        /// 79.
        /// </summary>
        public double LeftOnOrder => ApprovedAmount - EstimatedAmount.GetValueOrDefault(1);

        /// <summary>
        /// Divides TimeOverhead by 60.0 so the result keeps its fraction: 90 gives 1.5.
        /// </summary>
        public double OrderTime => TimeOverhead/60.0;

        public bool NotCalcOrderTime { get; set; }

        /// <summary>
        /// Divides LeftOnOrder by AmountPerUnit, with 0 replaced by 1; -20 at 10 per unit gives -2.
        /// </summary>
        public double LeftOnOrderPieces
        {
            get { return LeftOnOrder/(AmountPerUnit == 0 ? 1 : AmountPerUnit); }
        }
        public double PlannedAmountPieces
        {
            get { return Convert.ToDouble(EstimatedAmount)/(AmountPerUnit == 0 ? 1 : AmountPerUnit); }
        }
    }
}
