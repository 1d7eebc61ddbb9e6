/*
 * Holds one chart entry for the top-five availability-loss downtime types: its name, its color,
 * and its total duration in seconds. All values are fixed at construction.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Top5_AvailabilityLoss_DTTypes_ChartItem
    {
        public string PP_Top5_AvailabilityLoss_DTType_Name { get; }
        public string PP_Top5_AvailabilityLoss_DTType_Color { get; }
        public double PP_Top5_AvailabilityLoss_DTType_TotalDuration_sec { get; }

        /// <summary>
        /// The duration is stored as given, and the property name implies seconds. The parameter
        /// order is name, duration, color.
        /// </summary>
        public PP_Top5_AvailabilityLoss_DTTypes_ChartItem(string dTTypeName, double duration, string dTTypeColor)
        {
            PP_Top5_AvailabilityLoss_DTType_Name = dTTypeName;
            PP_Top5_AvailabilityLoss_DTType_Color = dTTypeColor;
            PP_Top5_AvailabilityLoss_DTType_TotalDuration_sec = duration;
        }
    }
}
