using NodaTime;
using System;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// One production batch of an order. Amounts are decimal for the raw counts and float for the
    /// approved and OEE-adjusted figures.
    /// </summary>
    public class OrderBatch
    {
        /// <summary>
        /// Static and mutable, so a change here affects every user of the class across the process.
        /// The value is 10 seconds.
        /// </summary>
        public static TimeSpan MAX_WAITTIME = TimeSpan.FromSeconds(10);
        /// <summary>
        /// Id from Index attribute
        /// </summary>
        public int OrderBatchId { get; set; }

        /// <summary>
        /// Plain number with no uniqueness enforced here.
        /// </summary>
        public int OrderBatchNumber { get; set; }

        /// <summary>
        /// Batch start time
        /// </summary>
        public ZonedDateTime StartTime { get; set; }
        /// <summary>
        /// Null while the batch is still open. StartTime, by contrast, is not nullable.
        /// </summary>
        public ZonedDateTime? EndTime { get; set; }

        /// <summary>
        /// Nullable because a batch may have no planned start.
        /// </summary>
        public ZonedDateTime? StartTimePlanned { get; set; }
        /// <summary>
        /// Nullable because a batch may have no planned end.
        /// </summary>
        public ZonedDateTime? EndTimePlanned { get; set; }

        /// <summary>
        /// Planned quantity
        /// </summary>
        public int PlannedAmount { get; set; }

        /// <summary>
        /// Produced quantity of good pieces
        /// </summary>
        public decimal ProducedAmount { get; set; }

        /// <summary>
        /// Scrapped quantity
        /// </summary>
        public decimal ScrappedAmount { get; set; }

        /// <summary>
        /// Total weight of the whole batch produced
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// Refers to Id from Index attribute
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// Refers to OrderNo from Index attribute
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Refers to CS1 from Index attribute
        /// </summary>
        public string CS1 { get; set; }

        /// <summary>
        /// Refers to CS2 from Index attribute
        /// </summary>
        public string CS2 { get; set; }

        /// <summary>
        /// Refers to CS3 from Index attribute
        /// </summary>
        public string CS3 { get; set; }

        /// <summary>
        /// Refers to CS4 from Index attribute
        /// </summary>
        public string CS4 { get; set; }

        /// <summary>
        /// Id of the user who creates batch
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Batch creator name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Free text with no format rule applied here.
        /// </summary>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Number of persons per Order Identity
        /// </summary>
        public double NumberOfPersons { get; set; }

        /// <summary>
        /// Refers Id from Index attribute
        /// </summary>
        public int OperatorStationId { get; set; }

        /// <summary>
        /// Plain count with no range checks here.
        /// </summary>
        public int MaterialInputs { get; set; }

        /// <summary>
        /// This field is used in the Data Receipt (Export and Import Status) screen. 
        /// </summary>
        public bool? ExportStatus { get; set; }

        /// <summary>
        /// Reference to Pallet ID. This is for the MachineBalancing production set-up only.
        /// </summary>
        public int? Pallet_Id { get; set; }

        /// <summary>
        /// from Prodplace.Name by OrderId/Order.OperatorStationId
        /// </summary>
        public string ProdplaceName { get; set; }

        /// <summary>
        /// from OperatorStation.OperatorStationName by Order.OperatorStationId
        /// </summary>
        public string OperatorStationName { get; set; }

        /// <summary>
        /// Batch produced amount in good pieces including the coefficient calculation in material sensor lines
        /// </summary>
        public float ProducedAmountOee { get; set; }

        /// <summary>
        /// Batch approved amount
        /// </summary>
        public float ApprovedAmount { get; set; }

        /// <summary>
        /// Batch scrapped amount including the coefficient calculation in material sensor lines
        /// </summary>
        public float ScrappedAmountOee { get; set; }

        /// <summary>
        /// Batch approved amount including the coefficient calculation in material sensor lines
        /// </summary>
        public float ApprovedAmountOee { get; set; }

        /// <summary>
        /// Scrap amount
        /// </summary>
        public float? AmountPerScrapFactor { get; set; }

        /// <summary>
        /// Float here, although Order.AmountPerUnit is a double. Precision can be lost when
        /// converting between the two.
        /// </summary>
        public float AmountPerUnit { get; set; }

        /// <summary>
        /// Float here, although the matching Order field is a double.
        /// </summary>
        public float AmountPerPulseStart { get; set; }

        /// <summary>
        /// "OrderBatchType" string from Index attribute is all converted to boolean
        /// </summary>
        public bool Completed { get; set; }

        /// <summary>
        /// "OrderBatchType" string from Index attribute is all converted to boolean
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// "OrderBatchType" string from Index attribute is all converted to boolean
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
