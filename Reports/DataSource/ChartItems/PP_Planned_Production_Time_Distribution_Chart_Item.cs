/*
 * Holds one slice of a planned-production-time distribution chart: a caption, a numeric value and
 * a color string. The constructor copies its three arguments straight into settable properties, so
 * any of them can still be changed afterwards.
 */
namespace BRATAFEN.BL.Reports.DataSource.ChartItems
{
    public class PP_Planned_Production_Time_Distribution_Chart_Item
    {
        public PP_Planned_Production_Time_Distribution_Chart_Item(
              string    name
            , double    durationInHour
            , string    color
        )
        {
            PP_Planned_Production_Time_Distribution_Data_Caption          = name;
            // The value is stored as given, so callers must pass hours already.
            PP_Planned_Production_Time_Distribution_Data_Value            = durationInHour;
            PP_Planned_Production_Time_Distribution_Data_Color            = color;
        }

        public string   PP_Planned_Production_Time_Distribution_Data_Caption { get; set; }
        public double   PP_Planned_Production_Time_Distribution_Data_Value   { get; set; }
        public string   PP_Planned_Production_Time_Distribution_Data_Color   { get; set; }
    }
}
