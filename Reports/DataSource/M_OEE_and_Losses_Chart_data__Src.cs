/*
 * Holds four read-only percentage values for an OEE and losses chart: OEE, availability loss,
 * quality loss and speed loss, exposed only to derived classes and created through a protected
 * constructor.
 */
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_OEE_and_Losses_Chart_data__Src{
        protected double M_OEE_Chart_Data_prc { get; }
        protected double M_AvailabilityLoss_Chart_Data_prc { get; }
        protected double M_QualityLoss_Chart_Data_prc { get; }
        protected double M_SpeedLoss_Chart_Data_prc { get; }

        protected M_OEE_and_Losses_Chart_data__Src(M_Losses_Data__Src src) { }
    }
}
