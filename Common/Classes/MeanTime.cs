/*
 * Holds availability and mean-time figures for one machine. Get_Id returns machine_Id, so the
 * object can be used wherever an IMachineFilterable is expected.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class MeanTime : IMachineFilterable
    {
        /// <summary>
        /// The id is a public field, and Get_Id is the only member of this class that reads it.
        /// </summary>
        public int machine_Id;

        public TimeSpan ShedTime { get; set; }

        public TimeSpan PlanProdTime { get; set; }

        public TimeSpan ProdTime { get; set; }

        /// <summary>
        /// The availability figures are nullable, while the mean-time floats read 0 when unset.
        /// </summary>
        public float? Availability { get; set; }

        public float? AvailabilityGoal { get; set; }

        public float? TechnicalAvailability { get; set; }

        public float? TechnicalAvailabilityGoal { get; set; }

        public float MCBF { get; set; }

        public float MPABF { get; set; }

        public float MTBD { get; set; }

        public float MTTA { get; set; }

        public TimeSpan MTBF { get; set; }

        public TimeSpan MOTBF { get; set; }

        public TimeSpan MTTR { get; set; }

        public TimeSpan ChangeOver { get; set; }
        public int Get_Id()
        {
            return machine_Id;
        }
    }
}
