/*
 * Immutable data point for a top-downtime-types chart, holding a name, a downtime in seconds and a
 * color. Two factories build a blank padding entry and an aggregated remainder entry.
 */
namespace BRATAFEN.BL.Reports.DataSource.ChartItems
{
    public class S_Top5_DTTypes_Chart_Data__Src
    {
        public string     S_Top5_DTTypes_Name      { get; }
        public double     S_Top5_DTTypes_Value_secs     { get; }
        public string     S_Top5_DTTypes_Color     { get; }
   
        public S_Top5_DTTypes_Chart_Data__Src(
              string      name
             ,double      downtime_secs
             ,string      color
        )
        {
            S_Top5_DTTypes_Name      = name;
            S_Top5_DTTypes_Value_secs     = downtime_secs;
            S_Top5_DTTypes_Color     = color;
        }

        public static S_Top5_DTTypes_Chart_Data__Src NSpacedStub(int spacesCount)
        {
            // PadRight never shortens, so 0 or 1 still yields one space and 3 yields three. A
            // negative count throws. The entry has zero value and a white color.
            return new S_Top5_DTTypes_Chart_Data__Src(" ".PadRight(spacesCount), 0, "#FFFFFF");
        }

        public static S_Top5_DTTypes_Chart_Data__Src Others(double downtime_secs)
        {
            // The name "c_Others" is stored literally along with the given seconds.
            return new S_Top5_DTTypes_Chart_Data__Src("c_Others", downtime_secs, "#E5E3E3");
        }
    }
}
