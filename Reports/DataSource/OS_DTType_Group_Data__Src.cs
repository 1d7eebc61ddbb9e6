namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Exposes the base group's name, duration and color under OS_ prefixed names so report
    /// designers can bind to them for this scope.
    /// </summary>
    public class OS_DTType_Group_Data__Src : M_DTType_Group_Data__Src
    {
        public OS_DTType_Group_Data__Src(string name, double durationInHour, string color) : base(name, durationInHour, color)
        { 
        }

        public string OS_DTtype_Group_Name { get { return M_DTtype_Group_Name; } }
        public double OS_DTtype_Group_Duration_hr { get { return M_DTtype_Group_Duration_hr; } }
        public string OS_DTtype_Group_Color { get { return M_DTtype_Group_Color; } }
    }
}
