/*
 * Carries one loss category for a chart of speed, quality and availability losses: an id, name,
 * loss value and color. The constructor copies the arguments unchanged into settable properties.
 */
namespace BRATAFEN.BL.Reports.DataSource.ChartItems
{
    public class S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories_Chart_Item
    {
        public S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories_Chart_Item(
              int       id
            , string    name
            , double    durationInHour
            , string    color
        )
        {
            S_Category_Id       = id;
            S_Category_Name     = name;
            // The duration argument lands here as is, so it must already be in hours.
            S_Category_Losses_Value= durationInHour;
            S_Category_Color    = color;
        }
    
        public int      S_Category_Id           { get; set; }
        public string   S_Category_Name         { get; set; }
        public double   S_Category_Losses_Value { get; set; }
        public string   S_Category_Color        { get; set; }
    }
}
