/*
 * Carries an order's editable values as public fields, the same set that Order.CloneToOrderParams
 * fills. Nullable order values become plain ints there, with 0 or a default priority when null.
 * CloneFrom makes an independent copy of another instance, and ToString renders a short multi-line
 * summary of ten of the fields.
 */
using NodaTime;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    public class OrderParameters
    {
        public string OrderNumber;
        public string ProductNumber;
        public string Notes;
        public ZonedDateTime? Updated;
        /// <summary>
        /// Not nullable here; Order.CloneToOrderParams maps a null UserId, Flag, First, Second,
        /// ProductId or UnitId to 0.
        /// </summary>
        public int UserId;
        public int Flag;
        public string Extra;
        public bool Completed;
        public ZonedDateTime? EndTime;
        public double EstimatedAmount;
        public int OperatorStationId;
        public double GoalCycleTime;
        public int OrderId;
        public double ProducedAmount;
        public int ChangeOverTime;
        public ZonedDateTime? StartTime;
        public bool Active;
        public string ProductDescription;
        public double ScrappedAmount;
        public int First;
        public int Second;
        public double AmountPerUnit;
        public int ProductId;
        public int UnitId;
        public ZonedDateTime? StartTimePlanned;
        public ZonedDateTime? EndTimePlanned;
        /// <summary>
        /// Order.CloneToOrderParams stores Order.DefaultPriority (999) here when the order has no
        /// priority.
        /// </summary>
        public int Priority;
        public double AmountPerPulseStart;
        public double NumberOfPersonsPlanned;
        public string ProductType;
        public string CustomerName;
        public double MaterialCostPerUnit;
        public double OrderSpecificCost;
        public string OperationNumber;
        /// <summary>
        /// Starts empty, so entries can be added without a null check; both clone paths replace it
        /// with a new dictionary built from the source's entries.
        /// </summary>
        public Dictionary<int, string> CS = new Dictionary<int, string>();
        public double AmountPerScrapFactor;
        public string AmountPerScrapUnit;
        public double DistributionFactor;
        public int? MasterOrderId;

        /// <summary>
        /// Copies every field by assignment except CS, which gets a new dictionary with the same
        /// entries, so adding or removing keys on the copy leaves the source untouched. It throws
        /// if source or source.CS is null.
        /// </summary>
        public static OrderParameters CloneFrom(OrderParameters source)
        {
            return new OrderParameters
            {
                OrderNumber = source.OrderNumber,
                ProductNumber = source.ProductNumber,
                Notes = source.Notes,
                Updated = source.Updated,
                UserId = source.UserId,
                Flag = source.Flag,
                Extra = source.Extra,
                Completed = source.Completed,
                EndTime = source.EndTime,
                EstimatedAmount = source.EstimatedAmount,
                OperatorStationId = source.OperatorStationId,
                GoalCycleTime = source.GoalCycleTime,
                OrderId = source.OrderId,
                ProducedAmount = source.ProducedAmount,
                ChangeOverTime = source.ChangeOverTime,
                StartTime = source.StartTime,
                Active = source.Active,
                ProductDescription = source.ProductDescription,
                ScrappedAmount = source.ScrappedAmount,
                First = source.First,
                Second = source.Second,
                AmountPerUnit = source.AmountPerUnit,
                ProductId = source.ProductId,
                UnitId = source.UnitId,
                StartTimePlanned = source.StartTimePlanned,
                EndTimePlanned = source.EndTimePlanned,
                Priority = source.Priority,
                AmountPerPulseStart = source.AmountPerPulseStart,
                NumberOfPersonsPlanned = source.NumberOfPersonsPlanned,
                ProductType = source.ProductType,
                CustomerName = source.CustomerName,
                MaterialCostPerUnit = source.MaterialCostPerUnit,
                OrderSpecificCost = source.OrderSpecificCost,
                OperationNumber = source.OperationNumber,
                CS = source.CS.ToDictionary(c => c.Key, c => c.Value),
                AmountPerScrapFactor = source.AmountPerScrapFactor,
                AmountPerScrapUnit = source.AmountPerScrapUnit,
                DistributionFactor = source.DistributionFactor,
                MasterOrderId = source.MasterOrderId
            };
        }

        /// <summary>
        /// Writes one labeled line per field, each ending in a newline character; null strings and
        /// null times print as empty text after the label, and ProductId appears under the label
        /// Article_Id.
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
