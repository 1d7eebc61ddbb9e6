/*
 * Describes a production place and its operator station, with optional availability, performance,
 * quality and OEE goals. Get_Id returns ProdPlace_Id, so the object can be used as an
 * IMachineFilterable.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class ProdPlace: IMachineFilterable
    {
        public int ProdPlace_Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string Color { get; set; }
        public int? UserId { get; set; }
        public int OsId { get; set; }
        public string OsName { get; set; }
        public string OsDescription { get; set; }
        public string OsNotes { get; set; }
        public string OsColor { get; set; }
        public int? OsUserId { get; set; }

        /// <summary>
        /// The goals are nullable decimals, so null means no goal is stored, as opposed to a goal
        /// of 0.
        /// </summary>
        public decimal? AvailabilityGoal { get; set; }
        public decimal? PerformanceGoal { get; set; }
        public decimal? QualityGoal { get; set; }
        public decimal? OeeGoal { get; set; }

        public int Get_Id()
        {
            return ProdPlace_Id;
        }
    }
}
