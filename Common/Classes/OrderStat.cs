/*
 * Per-ProdPlace order statistics with no logic of its own. It holds order and product data, first
 * and last times, integer time-loss counters, and double ratios and means, all filled in from
 * outside. It implements IMachineFilterable through Get_Id, which returns ProdPlace_Id, so
 * anything using that interface keys on ProdPlace_Id and not on OrderId or OperatorStationId. The
 * one derived member is PlannedProdTimeWithoutSystemLoss, which is recomputed on every read from
 * PlannedTime and SystemLoss.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class OrderStat : IMachineFilterable
    {
        public int ProdPlace_Id { get; set; }
        public double OrderSpecificCost { get; set; }
        public string ProductType { get; set; }
        public string CustomerName { get; set; }
        public double GoalCycleTimeMachine { get; set; }
        public string CS1Name { get; set; }
        public string CS2Name { get; set; }
        public string CS3Name { get; set; }
        public string CS4Name { get; set; }
        public string CS5Name { get; set; }
        public string CS6Name { get; set; }
        public string CS7Name { get; set; }
        public string CS8Name { get; set; }
        public string CS9Name { get; set; }
        public string CS10Name { get; set; }
        public string CS11Name { get; set; }
        public string CS12Name { get; set; }
        public string CS13Name { get; set; }
        public string CS14Name { get; set; }
        public string ProductDescription { get; set; }
        public ZonedDateTime? FirstObStartTime { get; set; }
        public ZonedDateTime? FirstObEndTime { get; set; }
        public int DowntimeOccasionCount { get; set; }
        public ZonedDateTime? LastObStartTime { get; set; }
        public ZonedDateTime? LastObEndTime { get; set; }
        public double? SalesPrice { get; set; }
        public double MaterialCostPerUnit { get; set; }
        public int? StatusMPS { get; set; }
        /// <summary>
        /// FixtureWeight is a decimal? here but a double? in OrderDetailed, so copying between the
        /// two needs a conversion.
        /// </summary>
        public decimal? FixtureWeight { get; set; }
        public int ChangeOverTimeSec { get; set; }
        public ZonedDateTime? Updated { get; set; }
        public int? Flag { get; set; }
        public string Extra { get; set; }
        public double GoalCycleTime { get; set; }
        public int? First { get; set; }
        public int? Second { get; set; }
        public double AmountPerUnit { get; set; }
        public ZonedDateTime? StartTimePlanned { get; set; }
        public ZonedDateTime? EndTimePlanned { get; set; }
        public long? ReportNo { get; set; }
        public double MedianSpeedInSeconds { get; set; }
        public ZonedDateTime? ProdTimePlanned { get; set; }
        public double NumberOfPersonsPlanned { get; set; }
        public double NumberOfPersonsUsed { get; set; }
        public string ToWorkCenter { get; set; }
        public int? PercLowerPlanned { get; set; }
        public int? PercGreaterPlanned { get; set; }
        public int? ExportStatus { get; set; }
        public ZonedDateTime? ExportDate { get; set; }
        public double AmountPerPulseStart { get; set; }
        /// <summary>
        /// The capitalisation here differs from OrderDetailed's OpUnitTimeInclPlanningFactor, so a
        /// case-sensitive by-name copy will not pair the two.
        /// </summary>
        public double? OPUnitTimeInclPlanningFactor { get; set; }
        public string ReportId { get; set; }
        public int? OrderMaterialSequence { get; set; }
        public ZonedDateTime? Imported { get; set; }
        public double? MedianSpeedInUnits { get; set; }
        public ZonedDateTime? EndTime { get; set; }
        public ZonedDateTime? StartTime { get; set; }
        public int? Priority { get; set; }
        public double NumberOfPersonsCurrent { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// EstimatedAmount is a plain double here but nullable in OrderDetailed; an absent estimate
        /// shows up here as 0.
        /// </summary>
        public double EstimatedAmount { get; set; }
        public bool Completed { get; set; }
        public int? UserId { get; set; }
        public string OrderNumber { get; set;  }
        /// <summary>
        /// OrderId is an int here, while OrderDetailed uses long?.
        /// </summary>
        public int OrderId { get; set; }
        public string AmountUnit { get; set; }
        public string OperatorStationName { get; set; }
        public string ProdPlaceName { get; set; }
        /// <summary>
        /// Only CS1 to CS8 values exist here, although CS1Name to CS14Name are all present.
        /// </summary>
        public string CS8 { get; set; }
        public string CS7 { get; set; }
        public string CS6 { get; set; }
        public string CS5 { get; set; }
        public string CS4 { get; set; }
        public string CS3 { get; set; }
        public string CS2 { get; set; }
        public string CS1 { get; set; }
        public double ChangeOverTime { get; set; }
        public string Notes { get; set; }
        public string ProductNumber { get; set; }
        public int? ProductId { get; set; }

        public double MedianCycleTimeInSeconds { get; set; }
        public double MedianCycleTimeInUnits { get; set; }

        public double AvailabilityPerformance { get; set; }

        public double PaceGoalInUnits { get; set; }
        public double PaceGoalInSeconds { get; set; }

        /// <summary>
        /// The time counters in this class are ints, while the ratios derived from them are
        /// doubles.
        /// </summary>
        public int TotalTime { get; set; }
        /// <summary>
        /// PaceInUnits and PaceInSeconds are nullable, unlike the Speed fields below, so a missing
        /// pace can be told apart from a zero pace.
        /// </summary>
        public double? PaceInUnits { get; set; }
        public double? PaceInSeconds { get; set; }

        public double AutoScrapOEE { get; set; }
        public double AutoScrap { get; set; }
        public double SpeedInUnits { get; set; }
        public double SpeedInSeconds { get; set; }
        public double SpeedGoalInUnits { get; set; }
        public double SpeedGoalInSeconds { get; set; }

        public double CycleTimeInUnits { get; set; }

        public int PerformanceLoss { get; set; }
        public int QualityLoss { get; set; }
        public double IEE { get; set; }
        public double QualityRatio { get; set; }

        public double TechnicalAvailability { get; set; }
        /// <summary>
        /// Goals such as this one and those further down are nullable, while measured values are
        /// plain doubles. A null goal means none is set, which is not the same as a goal of 0.
        /// </summary>
        public double? TechnicalAvailabilityGoal { get; set; }

        public double Loading { get; set; }
        public double TEEP { get; set; }
        public double ScrapLoss { get; set; }

        public double MachineGoalCycleTime { get; set; }
        public double MachineCycleTimeInSeconds { get; set; }
        public double MachineCycleTimeInUnits { get; set; }
        public double MOTBF { get; set; }
        public double MTBD { get; set; }
        public double MTBF { get; set; }
        public double MTTA { get; set; }
        public double MTTR { get; set; }
        public double CycleTimeInSeconds { get; set; }
        public double GoalCycleTimeInUnits { get; set; }
        public double GoalCycleTimeInSeconds { get; set; }
        public double? QualityGoal { get; set; }
        public int OperatorStationId { get; set; }
        public int ScheduledTime { get; set; }
        public int PlannedTime { get; set; }

        /// <summary>
        /// Recomputed on each read and never stored. The int subtraction happens first and is then
        /// widened to double, for example PlannedTime 28800 and SystemLoss 1800 give 27000. If
        /// SystemLoss is larger than PlannedTime, the result is negative.
        /// </summary>
        public double PlannedProdTimeWithoutSystemLoss => PlannedTime - SystemLoss;

        /// <summary>
        /// These loss and time counters are ints that default to 0; nothing in this class checks
        /// them against PlannedTime or against each other.
        /// </summary>
        public int NotPlanProd { get; set; }
        public int AvailLoss { get; set; }
        public int TechnicalAvailabilityLoss { get; set; }
        public int SpeedLoss { get; set; }
        public int ReworkLoss { get; set; }
        public int SystemLoss { get; set; }
        public int AvailTime { get; set; }
        public int ProdTime { get; set; }
        public int RunTime { get; set; }
        public double TotalProducedAmountOEE { get; set; }
        public double TotalScrappedAmountOEE { get; set; }
        public double ApprovedAmountOEE { get; set; }
        public double TotalProducedAmount { get; set; }
        public double TotalScrappedAmount { get; set; }
        public double? PerformanceGoal { get; set; }
        public double? AvailabilityGoal { get; set; }
        public double? OEEGoal { get; set; }
        public double OEECapped { get; set; }
        public double OEE { get; set; }
        public double QualityCapped { get; set; }
        public double MCBF { get; set; }
        public double Quality { get; set; }
        public double Performance { get; set; }
        public double AvailabilityCapped { get; set; }
        public double Availability { get; set; }
        public int EstimProdTime { get; set; }
        public int SpeedCalcLoss { get; set; }
        public double ApprovedAmount { get; set; }
        public double PerformanceCapped { get; set; }
        public double MPABF { get; set; }
        public double AmountPerScrapFactor { get; set; }
        /// <summary>
        /// The calculated value is always a number, while the batch-table value is nullable, so a
        /// missing batch-table entry stays distinguishable from 0.
        /// </summary>
        public double LastBatchProducedCalculated { get; set; }
        public double? LastBatchProducedFromBatchTable { get; set; }
        public double DistributionFactor { get; set; }
        public string AmountPerScrapUnit { get; set; }
        public bool ManualOrderHandle { get; set; }
        public bool UseStartCounter { get; set; }
        public int MultipleOrdersType { get; set; }
        public string Operation { get; set; }
        public double PuEndAmount { get; set; }
        public double PuStartAmount { get; set; }
        public double PuScrappedAmount { get; set; }
        public string Unit { get; set; }
        public int? UnitId { get; set; }
        public int TimeUnitCoeff { get; set; }
        
        /// <summary>
        /// Has no initializer, so it stays null until assigned; check it before enumerating.
        /// </summary>
        public List<CsField> CsFields { get; set; }
        /// <summary>
        /// Satisfies IMachineFilterable by returning ProdPlace_Id.
        /// </summary>
        public int Get_Id() => ProdPlace_Id;
    }
}
