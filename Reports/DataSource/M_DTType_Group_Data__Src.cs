/*
 * Holds the name, duration in hours and color of a downtime-type group, all set once in the
 * constructor and visible only to this class and its subclasses.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_DTType_Group_Data__Src
    {
        public M_DTType_Group_Data__Src(string name, double durationInHour, string color)
        {
            M_DTtype_Group_Name = name;
            M_DTtype_Group_Duration_hr = durationInHour;
            M_DTtype_Group_Color = color;
        }

        protected string M_DTtype_Group_Name { get; }
        protected double M_DTtype_Group_Duration_hr { get; }
        protected string M_DTtype_Group_Color { get; }
    }
}
