/*
 * Holds one chart entry for the top-ten availability-loss downtime types: its name, its color, and
 * its share of all availability losses. All values are fixed at construction.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Top10_AvailabilityLoss_DTTypes_ChartItem
    {
        public string PP_Top10_AvailabilityLoss_DTType_Name { get; }
        public string PP_Top10_AvailabilityLoss_DTType_Color { get; }
        public double PP_Top10_AvailabilityLoss_DTType_Ratio_to_all_Availability_Losses { get; }

        /// <summary>
        /// The parameters come in the order name, ratio, color, which differs from the property
        /// order, so callers must pass the ratio second.
        /// </summary>
        public PP_Top10_AvailabilityLoss_DTTypes_ChartItem(string dTTypeName, double durationRatio, string dTTypeColor)
        {
            PP_Top10_AvailabilityLoss_DTType_Name = dTTypeName;
            PP_Top10_AvailabilityLoss_DTType_Color = dTTypeColor;
            PP_Top10_AvailabilityLoss_DTType_Ratio_to_all_Availability_Losses = durationRatio;
        }
    }
}
