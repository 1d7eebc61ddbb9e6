using NodaTime;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Flat data holder for one production order. Nullable fields stay null until filled, and the
    /// clone methods replace those nulls with defaults.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Priority used whenever Priority is null, both in PriorityNoNull and when cloning. Orders
        /// without a priority therefore share this one value.
        /// </summary>
        public const int DefaultPriority = 999;
        public const string DocPrefix = "doc";

        /// <summary>
        /// An Active order has begun and is currently running, Active = StartTime &lt;= now &lt;= EndTime
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Units expected for one pulse start
        /// </summary>
        public double AmountPerPulseStart { get; set; }

        /// <summary>
        /// Kept after getting OrdersWithAmountHistory by UserId
        /// 
        /// Becomes the quantity of the first batch
        /// </summary>
        public double AmountPerUnit { get; set; }

        /// <summary>
        /// Use Product Connection - Tab #4 factor
        /// </summary>
        public double AmountPerScrapFactor { get; set; }

        /// <summary>
        /// Scrap type: SEK, kg, pcs, h, min, s
        /// </summary>
        public string AmountPerScrapUnit { get; set; }

        /// <summary>
        /// When everything is complete, this is the amount validated by the Leader
        /// </summary>
        public double ApprovedAmount { get; set; }

        /// <summary>
        /// Amount approved and grouped by pieces
        /// </summary>
        public double ApprovedAmountPieces { get; set; }

        /// <summary>
        /// Stored as a whole int and copied unchanged into OrderParameters.ChangeOverTime.
        /// </summary>
        public int ChangeOverTime { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled BATCH_NO
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Only non-zero for a material connected station, where it converts ouput pieces per pulse to what you would have gotten out in the past physical run.
        /// </summary>
        public double Coefficient { get; set; }

        /// <summary>
        /// An Order that is completed, Completed == true
        /// </summary>
        public bool Completed { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled COMPANY
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// Copied by both clone methods. No code here reads or computes it.
        /// </summary>
        public double DistributionFactor { get; set; }

        /// <summary>
        /// Sorted in Planning ascending
        /// </summary>
        public ZonedDateTime? EndTime { get; set; }

        /// <summary>
        /// The "l&lt;G&gt;" pattern uses the local date-time in general format with a null
        /// (current) culture. A null EndTime gives an empty string rather than null, so the UI can
        /// bind to it directly.
        /// </summary>
        public string EndTimeStr => this.EndTime?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// The planned end time
        /// </summary>
        public ZonedDateTime? EndTimePlanned { get; set; }

        /// <summary>
        /// Same formatting and empty-string rule as EndTimeStr.
        /// </summary>
        public string EndTimePlannedStr => this.EndTimePlanned?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// Estimated quantity
        /// </summary>
        public double EstimatedAmount { get; set; }

        /// <summary>
        /// Estimated order time
        /// </summary>
        public double EstimatedTime { get; set; }

        /// <summary>
        /// Estimated order time - angular panel
        /// </summary>
        public string EstimatedTimeStr { get; set; }

        /// <summary>
        /// The date that an export was run on this order.
        /// </summary>
        public ZonedDateTime? ExportDate { get; set; }

        /// <summary>
        /// Same formatting and empty-string rule as EndTimeStr.
        /// </summary>
        public string ExportDateStr => this.ExportDate?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// null = not exported, 0 = successful, 1 = export error
        /// </summary>
        public int? ExportStatus { get; set; }

        /// <summary>
        /// Used by GUI for displaying status text
        /// </summary>
        public string Extra { get; set; }

        /// <summary>
        /// First counter
        /// </summary>
        public int? First { get; set; }

        /// <summary>
        /// Save status as bit mask
        /// 
        /// Bit #1. 1 - amount increased, 2 - amount decreased
        /// 
        /// Bit #2. 1 - produced amount is counted using first counter, 0 - produced amount is counted using second counter ... changed on fly
        /// 
        /// Bit #3. 1 - scrapped amount is counted using first counter, 0 - scrapped amount is counted using second counter ... changed on fly
        /// 
        /// Bit #4. 1 - 'Batch Planning amount changed' message closed by operator, 0 - 'Batch Planning amount changed' message opened
        /// 
        /// Bit #5 (optional). For passing confirmation about Active state
        /// </summary>
        public short? Flag { get; set; }

        /// <summary>
        /// Time in seconds
        /// </summary>
        public double GoalCycleTime { get; set; }

        /// <summary>
        /// Goal speed in pcs per hour
        /// </summary>
        public double GoalSpeed { get; set; }

        /// <summary>
        /// Order has at least one batch
        /// 
        /// Calculated on order retrieval by comparing OrdersId from ProdOrderBatch and ProdOrder table
        /// </summary>
        public bool HasBatch { get; set; }

        /// <summary>
        /// Plain flag. The clone methods do not copy it.
        /// </summary>
        public bool HasNotRiggingMDTO { get; set; }

        public ZonedDateTime? Imported { get; set; }

        /// <summary>
        /// Same formatting and empty-string rule as EndTimeStr.
        /// </summary>
        public string ImportedStr => this.Imported?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// "Till lager" which means to stock
        /// </summary>
        public int InStock { get; set; }

        /// <summary>
        /// Plain flag. The clone methods do not copy it.
        /// </summary>
        public bool IsAnotherActiveOrder { get; set; }

        /// <summary>
        /// Rigging order
        /// 
        /// Calculated on order retrieval by comparing Xtag3 == 1 in ProdOrder table
        /// </summary>
        public bool IsRigging { get; set; }

        /// <summary>
        /// THIS WILL BE NULL, do not use.
        /// 
        /// But kept after getting OrdersWithAmountHistory by UserId.
        /// </summary>
        public ZonedDateTime? LastBatchStartTime { get; set; }

        /// <summary>
        /// THIS WILL BE NULL, do not use.
        /// </summary>
        public ZonedDateTime? LastBatchEndTime { get; set; }

        /// <summary>
        /// THIS WILL BE NULL, do not use.
        /// 
        /// But kept after getting OrdersWithAmountHistory by UserId.
        /// </summary>
        public double? LastBatchProduced { get; set; }

        /// <summary>
        /// Not copied by Clone or CloneToOrderParams.
        /// </summary>
        public bool ManualOrderHandle { get; set; }

        public int? MasterOrderId { get; set; }

        public int? MasterOsId { get; set; }

        /// <summary>
        /// SEK
        /// </summary>
        public double MaterialCostPerUnit { get; set; }

        /// <summary>
        /// 0 - None, 1 - Split order amount equaly between all split orders, 2 - Split order amount based on weight
        /// </summary>
        public int MultipleOrdersType { get; set; }

        /// <summary>
        /// Comments and discussion
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Not copied by the clone methods. Only NumberOfPersonsPlanned is carried over.
        /// </summary>
        public double NumberOfPersonsCurrent { get; set; }

        /// <summary>
        /// Number of persons with which the order should be run
        /// </summary>
        public double NumberOfPersonsPlanned { get; set; }

        /// <summary>
        /// Active, pushed from PEX, ie after assigned to Planning
        /// </summary>
        public double NumberOfPersonsUsed { get; set; }

        /// <summary>
        /// The time remaining on Active order
        /// </summary>
        public string LeftOnOrder { get; set; }

        /// <summary>
        /// Free text, copied as-is by both clone methods.
        /// </summary>
        public string OperationNumber { get; set; }

        /// <summary>
        /// A OS ID may represent an equipment to which the Order is assigned
        /// </summary>
        public int OperatorStationId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled OS_TEMP_NAME
        /// </summary>
        public string OperatorStationName { get; set; }

        /// <summary>
        /// Unique key to the object, here to an order. When creating a new Order, you will need to set ORDER_ID to a value greater than the max of the ORDER_ID table.
        /// </summary>
        public int OrderId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled ORDER_NO
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Copied by both clone methods, but not shown in ToString.
        /// </summary>
        public double OrderSpecificCost { get; set; }

        /// <summary>
        /// Derived only from the Completed and Active flags, and never stored. Completed wins over
        /// Active, so an order with both flags true reports Completed.
        /// </summary>
        public OrderType OrderState
        {
            get
            {
                // This check must come first. Otherwise an active order that is also completed
                // would be reported as Active.
                if (this.Completed)
                    return OrderType.Completed;
                else
                    return this.Active ? OrderType.Active : OrderType.Planned;
            }
        }

        /// <summary>
        /// if OrderType not matching CycleTime
        /// </summary>
        public bool PauseChangeOver { get; set; }

        /// <summary>
        /// Planned Man Hours, value is in seconds
        /// </summary>
        public double? PlannedManHour { get; set; }

        /// <summary>
        /// Number of Product Plans
        /// </summary>
        public int PpCount { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled PLANNED_PRIO
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Priority with the null case replaced by DefaultPriority (999). Use it when sorting so
        /// nulls need no special handling.
        /// </summary>
        public int PriorityNoNull => this.Priority ?? DefaultPriority;

        /// <summary>
        /// The amount of product produced
        /// </summary>
        public double ProducedAmount { get; set; }

        /// <summary>
        /// The amount of product produced for last batch
        /// </summary>
        public double ProducedAmountForLastBatch { get; set; }

        /// <summary>
        /// The amount of product produced today at a Planning OperatorStation
        /// </summary>
        public double ProducedToday { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled PRODUCT_DESCRIPTION
        /// </summary>
        public string ProductDescription { get; set; }

        /// <summary>
        /// Unique key to the product
        /// </summary>
        public int? ProductId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled PRODUCT_NO
        /// </summary>
        public string ProductNumber { get; set; }

        /// <summary>
        /// Copied by both clone methods. No code here reads it.
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// if end counter is used
        /// </summary>
        public double PuEndAmount { get; set; }

        /// <summary>
        /// use when several pcs produced per cycle
        /// </summary>
        public double PuScrappedAmount { get; set; }

        /// <summary>
        /// if start counter is used
        /// 
        /// used when several pcs produced per cycle
        /// </summary>
        public double PuStartAmount { get; set; }

        /// <summary>
        /// Real Man Hours, value is in seconds
        /// </summary>
        public double? RealManHour { get; set; }

        /// <summary>
        /// Amount of scrap in the Order
        /// </summary>
        public double ScrappedAmount { get; set; }

        /// <summary>
        /// Second counter
        /// </summary>
        public int? Second { get; set; }

        /// <summary>
        /// Sorted in Planning ascending
        /// </summary>
        public ZonedDateTime? StartTime { get; set; }

        /// <summary>
        /// Same formatting and empty-string rule as EndTimeStr.
        /// </summary>
        public string StartTimeStr => this.StartTime?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// The planned start time
        /// </summary>
        public ZonedDateTime? StartTimePlanned { get; set; }

        /// <summary>
        /// Same formatting and empty-string rule as EndTimeStr.
        /// </summary>
        public string StartTimePlannedStr => this.StartTimePlanned?.ToString("l<G>", null) ?? string.Empty;

        /// <summary>
        /// Not copied by the clone methods.
        /// </summary>
        public int? StatusMPS { get; set; }

        /// <summary>
        /// Unit to Goal - Cycle time (ST) or Speed (RH)
        /// 
        /// For ST production lines -  (sec/countable unit) 
        /// For machines with constant Run hour -  (countable unit/h)
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled UNIT_ID
        /// </summary>
        public int? UnitId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled UNIT_GROUP_ID
        /// </summary>
        public int UnitGroupId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled CREATED_BY
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// If start counter is used
        /// </summary>
        public bool UseStartCounter { get; set; }

        /// <summary>
        /// Copied by both clone methods and kept nullable in OrderParameters.
        /// </summary>
        public ZonedDateTime? Updated { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled MACHINE_AREA_NAME
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled MACHINE_GROUP_NAME
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// It is bound to activation/deactivation dialog box in operator screen
        /// 
        /// So when you want to start/stop an Order you have to use this property
        /// </summary>
        public Dictionary<int, string> CS = new Dictionary<int, string>();
        /// <summary>
        /// Initialised to an empty dictionary so it is never null on a new Order. The clone methods
        /// do not copy it.
        /// </summary>
        public Dictionary<int, string> Documents = new Dictionary<int, string>();

        /// <summary>
        /// Builds a separate OrderParameters from this order. Nullable ints fall back to 0, and
        /// Priority falls back to 999. CS gets a new dictionary, so later edits to either CS do not
        /// affect the other. Fields not listed, such as Coefficient, Documents and IsRigging, are
        /// not carried over.
        /// </summary>
        public OrderParameters CloneToOrderParams()
        {
            // Example: an order with null Priority and null UnitId gives parameters with Priority
            // 999 and UnitId 0.
            return new OrderParameters
            {
                OrderNumber = this.OrderNumber,
                ProductNumber = this.ProductNumber,
                Notes = this.Notes,
                Updated = this.Updated,
                UserId = this.UserId ?? 0,
                Flag = this.Flag ?? 0,
                Extra = this.Extra,
                Completed = this.Completed,
                EndTime = this.EndTime,
                EstimatedAmount = this.EstimatedAmount,
                OperatorStationId = this.OperatorStationId,
                GoalCycleTime = this.GoalCycleTime,
                OrderId = this.OrderId,
                ProducedAmount = this.ProducedAmount,
                ChangeOverTime = this.ChangeOverTime,
                StartTime = this.StartTime,
                Active = this.Active,
                ProductDescription = this.ProductDescription,
                ScrappedAmount = this.ScrappedAmount,
                First = this.First ?? 0,
                Second = this.Second ?? 0,
                AmountPerUnit = this.AmountPerUnit,
                ProductId = this.ProductId ?? 0,
                UnitId = this.UnitId ?? 0,
                StartTimePlanned = this.StartTimePlanned,
                EndTimePlanned = this.EndTimePlanned,
                Priority = this.Priority ?? DefaultPriority,
                AmountPerPulseStart = this.AmountPerPulseStart,
                NumberOfPersonsPlanned = this.NumberOfPersonsPlanned,
                ProductType = this.ProductType,
                CustomerName = this.CustomerName,
                MaterialCostPerUnit = this.MaterialCostPerUnit,
                OrderSpecificCost = this.OrderSpecificCost,
                OperationNumber = this.OperationNumber,
                CS = this.CS.ToDictionary(c => c.Key, c => c.Value),
                AmountPerScrapFactor = this.AmountPerScrapFactor,
                AmountPerScrapUnit = this.AmountPerScrapUnit,
                DistributionFactor = this.DistributionFactor,
                MasterOrderId = this.MasterOrderId
            };
        }

        /// <summary>
        /// Partial copy that uses the same field list as CloneToOrderParams. On the copy, null
        /// UserId, Flag, First, Second, ProductId, UnitId and Priority become 0 or 999, so the copy
        /// can differ from the source in nullness. Fields left out keep their defaults, and
        /// Documents is a new empty dictionary.
        /// </summary>
        public Order Clone()
        {
            return new Order
            {
                OrderNumber = this.OrderNumber,
                ProductNumber = this.ProductNumber,
                Notes = this.Notes,
                Updated = this.Updated,
                UserId = this.UserId ?? 0,
                Flag = this.Flag ?? 0,
                Extra = this.Extra,
                Completed = this.Completed,
                EndTime = this.EndTime,
                EstimatedAmount = this.EstimatedAmount,
                OperatorStationId = this.OperatorStationId,
                GoalCycleTime = this.GoalCycleTime,
                OrderId = this.OrderId,
                ProducedAmount = this.ProducedAmount,
                ChangeOverTime = this.ChangeOverTime,
                StartTime = this.StartTime,
                Active = this.Active,
                ProductDescription = this.ProductDescription,
                ScrappedAmount = this.ScrappedAmount,
                First = this.First ?? 0,
                Second = this.Second ?? 0,
                AmountPerUnit = this.AmountPerUnit,
                ProductId = this.ProductId ?? 0,
                UnitId = this.UnitId ?? 0,
                StartTimePlanned = this.StartTimePlanned,
                EndTimePlanned = this.EndTimePlanned,
                Priority = this.Priority ?? DefaultPriority,
                AmountPerPulseStart = this.AmountPerPulseStart,
                NumberOfPersonsPlanned = this.NumberOfPersonsPlanned,
                ProductType = this.ProductType,
                CustomerName = this.CustomerName,
                MaterialCostPerUnit = this.MaterialCostPerUnit,
                OrderSpecificCost = this.OrderSpecificCost,
                OperationNumber = this.OperationNumber,
                CS = this.CS.ToDictionary(c => c.Key, c => c.Value),
                AmountPerScrapFactor = this.AmountPerScrapFactor,
                AmountPerScrapUnit = this.AmountPerScrapUnit,
                DistributionFactor = this.DistributionFactor,
                MasterOrderId = this.MasterOrderId
            };
        }

        /// <summary>
        /// Multi-line summary of the key fields, one per line with a "\n" separator. Null values
        /// print as empty text after the label.
        /// </summary>
        public override string ToString()
        {
            string descr = "OrderId: " + OrderId + "\n";
            descr += "OrderNo: " + OrderNumber + "\n";
            descr += "StartTime: " + StartTime + "\n";
            descr += "EndTime: " + EndTime + "\n";
            descr += "Notes: " + Notes + "\n";
            descr += "Active: " + Active + "\n";
            descr += "Completed: " + Completed + "\n";
            descr += "Article_Id: " + ProductId + "\n";
            descr += "Product_No: " + ProductNumber + "\n";
            descr += "Product_Des: " + ProductDescription + "\n";
            return (descr);
        }
    }
}
