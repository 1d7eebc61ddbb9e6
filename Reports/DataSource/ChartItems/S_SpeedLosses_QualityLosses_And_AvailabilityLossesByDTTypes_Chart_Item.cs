/*
 * Carries one downtime type for a chart of speed, quality and availability losses: an id, name,
 * loss value and color, copied unchanged from the constructor into settable properties.
 */
namespace BRATAFEN.BL.Reports.DataSource.ChartItems
{
    public class S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes_Chart_Item
    {
        public S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes_Chart_Item(
              int       id
            , string    name
            , double    durationInHour
            , string    color
        )
        {
            S_Dttype_Id         = id;
            S_Dttype_Name       = name;
            // Takes the hour value as passed, with no conversion.
            S_Dttype_Losses_Value    = durationInHour;
            S_Dttype_Color      = color;
        }

        public int      S_Dttype_Id           { get; set; }
        public string   S_Dttype_Name         { get; set; }
        public double   S_Dttype_Losses_Value { get; set; }
        public string   S_Dttype_Color        { get; set; }
    }
}
