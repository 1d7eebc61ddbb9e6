/*
 * Exposes a downtime group's name, duration in hours and color under production-place names. Each
 * property reads the matching base member when accessed.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Losses_Chart_Data__Src : M_DTType_Group_Data__Src
    {
        /// <summary>
        /// Passes all three values straight to the base constructor.
        /// </summary>
        public PP_Losses_Chart_Data__Src(string name, double durationInHour, string color) : base(name, durationInHour, color)
        {
        }

        public string PP_DTtype_Group_Name => M_DTtype_Group_Name;
        public double PP_DTtype_Group_Duration_hr => M_DTtype_Group_Duration_hr;
        public string PP_DTtype_Group_Color => M_DTtype_Group_Color;
    }
}
