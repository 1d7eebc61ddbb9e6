/*
 * A flat order record with no behaviour. It holds ids, the CS1 to CS18 strings and some of their
 * names, goals, costs, amounts and NodaTime ZonedDateTime times. Nullable value types mark fields
 * that may be absent. Nothing here checks or links one field to another, so keeping values
 * consistent, such as StartTime against EndTime or StartTimePlanned against EndTimePlanned, is up
 * to whoever fills the object.
 */
using System;
using Newtonsoft.Json;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class OrderDetailed
    {
        public int ProdPlaceId { get; set; }

        /// <summary>
        /// CS15 down to CS1 are plain strings listed in descending order. CS16 to CS18 are declared
        /// further down. Matching name fields exist only for CS1 and CS2 to CS14, so CS15 to CS18
        /// have no name counterpart.
        /// </summary>
        public string CS15 { get; set; }
        public string CS14 { get; set; }
        public string CS13 { get; set; }
        public string CS12 { get; set; }
        public string CS11 { get; set; }
        public string CS10 { get; set; }
        public string CS9 { get; set; }
        public string CS8 { get; set; }
        public string CS7 { get; set; }
        public string CS6 { get; set; }
        public string CS5 { get; set; }
        public string CS4 { get; set; }
        public string CS3 { get; set; }
        public string CS2 { get; set; }
        public string CS1 { get; set; }
        
        public string ArticleType { get; set; }
        /// <summary>
        /// NumberOfPersonsCurrent is nullable here but a plain double in OrderStat, so copying it
        /// across needs a choice of what null becomes.
        /// </summary>
        public double? NumberOfPersonsCurrent { get; set; }
        /// <summary>
        /// These cost and price fields are non-nullable doubles, so an unset value reads as 0
        /// rather than as missing.
        /// </summary>
        public double OrderSpecificCost { get; set; }
        public double SalesPrice { get; set; }
        public double MaterialCostPerUnit { get; set; }
        public string CS16{ get; set; }
        public string CS17 { get; set; }
        public string CS18 { get; set; }
        public string CS1Name { get; set; }
        public int SiteId { get; set; }
        public int DepartmentId { get; set; }
        public int MultipleOrdersType { get; set; }

        public string StatusColor { get; set; }
        public double SpeedGoalInUnits { get; set; }
        public double SpeedGoalInSeconds { get; set; }
        public double SpeedGoal { get; set; }
        public double GoalCycleTimeMachine { get; set; }

        public string CS14Name { get; set; }
        public string CS13Name { get; set; }
        public string CS12Name { get; set; }
        public string CS11Name { get; set; }
        public string CS10Name { get; set; }
        public string CS9Name { get; set; }
        public string CS8Name { get; set; }
        public string CS7Name { get; set; }
        public string CS6Name { get; set; }
        public string CS5Name { get; set; }
        public string CS4Name { get; set; }
        public string CS3Name { get; set; }
        public string CS2Name { get; set; }

        public int? StatusMPS { get; set; }
        public double? FixtureWeight { get; set; }
        public int OrderMaterialSequence { get; set; }
        public string ReportId { get; set; }
        /// <summary>
        /// OrderId is a long? here but an int in OrderStat, so moving a value from this class to
        /// that one needs an explicit narrowing cast and a null decision.
        /// </summary>
        public long? OrderId { get; set; }
        public double OpUnitTime { get; set; }
        public long? OperatorStationId { get; set; }
        public double? EstimatedAmount { get; set; }
        /// <summary>
        /// A nullable NodaTime ZonedDateTime that carries its zone along with the instant; null
        /// means no end time has been set.
        /// </summary>
        public ZonedDateTime?  EndTime { get; set; }
        /// <summary>
        /// Boolean is the same type as bool; Completed and Active default to false when not set.
        /// </summary>
        public Boolean Completed { get; set; }
        public string Extra { get; set; }
        public int? Flag { get; set; }
        /// <summary>
        /// UserId is a string here but an int? in OrderStat.
        /// </summary>
        public string UserId { get; set; }
        public double RiggTime { get; set; }
        public ZonedDateTime? Updated { get; set; }
        public string ProductNo { get; set; }
        public string OrderNo { get; set; }
        public double? OEEGoal { get; set; }
        public double? PerformanceGoal { get; set; }
        public double? QualityGoal { get; set; }
        public double? AvailabilityGoal { get; set; }
        public string ProdPlaceNotes { get; set; }
        public string Description { get; set; }
        public string ProdPlaceDes { get; set; }
        public string Notes { get; set; }
        public ZonedDateTime? StartTime { get; set; }
        public Boolean Active { get; set; }
        public int? First { get; set; }
        public double? OpUnitTimeInclPlanningFactor { get; set; }
        public int? SACodeId { get; set; }
        public double AmountPerPulseStart { get; set; }
        public ZonedDateTime? ExportDate { get; set; }
        public int? ExportStatus { get; set; }
        public int? PercGreaterPlanned { get; set; }
        public int? PercLowerPlanned { get; set; }
        public string ToWorkCenter { get; set; }
        public double? NumberOfPersonsUsed { get; set; }
        public double? NumberOfPersonsPlanned { get; set; }
        /// <summary>
        /// Priority is a long? here and an int? in OrderStat.
        /// </summary>
        public long? Priority { get; set; }
        public ZonedDateTime? Imported { get; set; }
        public ZonedDateTime? ProdTimePlanned { get; set; }
        public long? ReportNo { get; set; }
        public ZonedDateTime? EndTimePlanned { get; set; }
        public ZonedDateTime? StartTimePlanned { get; set; }
        public int? UnitId { get; set; }
        public string ArticleDescription { get; set; }
        public int? ArticleId { get; set; }
        public double AmountPerUnit { get; set; }
        public int? Second { get; set; }
    }
}
