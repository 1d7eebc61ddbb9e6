/*
 * Carries one order as flat data: site, department, operator station and production place ids,
 * product and order text, start time, timing figures, estimated amount and goals. Its only logic
 * is Get_Id, which returns ProdPlace_Id, the same key Oee exposes.
 */
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class OrderSimple : IMachineFilterable
    {
        public int Site_Id { get; set; }
        public int Department_Id { get; set; }
        public int OperatorStation_Id { get; set; }

        public int ProdPlace_Id { get; set; }

        public string ProductDescription { get; set; }
        /// <summary>
        /// A NodaTime ZonedDateTime keeps the time zone with the start instant, and null stands for
        /// an order with no start time.
        /// </summary>
        public ZonedDateTime? StartTime { get; set; }

        public long RiggTime { get; set; }

        public double OpUnitTime { get; set; }

        public double? EstimatedAmount { get; set; }

        public string ArticleNumber { get; set; }

        public string OrderNumber { get; set; }

        public double OEEGoal { get; set; }
        public double AvailabilityGoal { get; set; }

        public string Notes { get; set; }

        public int Order_Id { get; set; }

        public string Description { get; set; }

        public string ProdPlaceDes { get; set; }


        #region IMachineFilterable


        /// <summary>
        /// Returns ProdPlace_Id, so orders and Oee results share one machine key.
        /// </summary>
        public int Get_Id()
        {
            return ProdPlace_Id;
        }
        #endregion
    }
}
