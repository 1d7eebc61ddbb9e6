using System;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    ///     Describes  the history of the Order. It counts data associated to the OrderID from ORDERCSTABLE
    /// </summary>
    /// 
    public class OrderHistoryStat
    {
        /// <summary>
        ///     Machine ID attached to Order
        /// </summary>
        public int ProdPlace_Id { get; set; }

        /// <summary>
        ///     Identifier of the Order
        /// </summary>
        public int Order_Id { get; set; }

        /// <summary>
        ///     Notes from the UI
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        ///     Order Number of previous orders
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        ///     From the UI - PlannedAmount not the EstimatedAmount
        /// </summary>
        public double? EstimatedAmount { get; set; }

        /// <summary>
        ///     From the UI, not the ProducedAmountOEE from ORDERCSTABLE
        /// </summary>
        public double? ProducedAmountOEE { get; set; }

        /// <summary>
        ///     From the UI, not the ScrappedAmountOEE from ORDERCSTABLE
        /// </summary>
        public double? ScrappedAmountOEE { get; set; }

        /// <summary>
        ///     Produced + Scrapped
        /// </summary>
        public double? TotalProducedAmount { get; set; }

        /// <summary>
        ///     Total amount gotten from the ANALYTICAMOUNTTABLE. From the FROM/TO interval
        /// </summary>
        public double AmountGoal { get; set; }

        /// <summary>
        ///     The Approved amount from ORDERCSTABLE, from the FROM/TO interval
        /// </summary>
        public double ApprovedAmountGoal { get; set; }

        /// <summary>
        ///     The Approved amount not from the ORDERCSTABLE
        /// </summary>
        public double ApprovedAmountOEE { get; set; }

        /// <summary>
        ///     The Goal for time spent per piece to be produced
        /// </summary>
        public double GoalCycleTime { get; set; }

        /// <summary>
        ///     ChangeOver time spent for the order
        /// </summary>
        public long ChangeOverTime { get; set; }

        /// <summary>
        ///     The OrderID start time
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        ///     The product description from ORDERCSTABLE
        /// </summary>
        public string ProductDescription { get; set; }

        /// <summary>
        ///     The product number from ORDERCSTABLE
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// Lets order history rows be filtered per machine.
        /// </summary>
        public int Get_Id()
        {
            return ProdPlace_Id;
        }
    }
}
