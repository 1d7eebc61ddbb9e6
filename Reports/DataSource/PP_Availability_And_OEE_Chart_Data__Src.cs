/*
 * Wraps one machine-level availability/OEE chart point under production-place property names. The
 * private constructor means instances come only from ActualSerie and GoalSerie. Each of these
 * hands the OEE source to the matching machine-level factory.
 */
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Availability_And_OEE_Chart_Data__Src
    {
        /// <summary>
        /// Every public property reads through this wrapped point when accessed, so nothing is
        /// copied here.
        /// </summary>
        private readonly M_Availability_And_AvailabilityGoal_Chart_Data__Src machineSrc;

        private PP_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src machineSrc)
        {
            this.machineSrc = machineSrc;
        }

        public string PP_Chart_Argument => machineSrc.M_Chart_Argument;
        public double? PP_Chart_Availability => machineSrc.M_Chart_Availability;
        public double? PP_Chart_Availability_Goal => machineSrc.M_Chart_Availability_Goal;
        public string PP_Chart_Availability_Color => machineSrc.M_Chart_Availability_Color;
        public double? PP_Chart_OEE => machineSrc.M_Chart_OEE;
        public double? PP_Chart_OEE_Goal => machineSrc.M_Chart_OEE_Goal;
        public string PP_Chart_OEE_Color => machineSrc.M_Chart_OEE_Color;

        /// <summary>
        /// Builds the measured-values point; GoalSerie below builds the target point from the same
        /// OEE source.
        /// </summary>
        internal static PP_Availability_And_OEE_Chart_Data__Src ActualSerie(M_OEE_Data__Src oeeSrc) => new PP_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src.ActualSerie(oeeSrc));
        internal static PP_Availability_And_OEE_Chart_Data__Src GoalSerie(M_OEE_Data__Src oeeSrc) => new PP_Availability_And_OEE_Chart_Data__Src(M_Availability_And_AvailabilityGoal_Chart_Data__Src.GoalSerie(oeeSrc));
    }
}
