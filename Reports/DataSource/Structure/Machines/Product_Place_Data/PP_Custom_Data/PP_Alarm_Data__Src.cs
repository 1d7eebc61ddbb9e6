/*
 * Copies one Alarm into a flat report row whose properties carry the PP_Alarm_ prefix, so a report
 * can bind to a production-place alarm through this row. The constructor reads each listed field
 * of the given alarm, so a null alarm throws NullReferenceException. Every property has a public
 * setter, and changing a value on this row leaves the source alarm unchanged.
 */
using System;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;

using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data.PP_Custom_Data
{
    public class PP_Alarm_Data__Src
    {
        public PP_Alarm_Data__Src(Alarm alarm)
        {
            PP_Alarm_ProdPlaceId = alarm.ProdPlaceId;
            PP_Alarm_ProdPlaceName = alarm.ProdPlaceName;
            PP_Alarm_Type = alarm.Type;
            PP_Alarm_Note = alarm.Note;
            PP_Alarm_Improvement = alarm.Improvement;
            PP_Alarm_CodedAs = alarm.CodedAs;
            PP_Alarm_Object = alarm.Object;
            PP_Alarm_Comment = alarm.Comment;
            PP_Alarm_Severity = alarm.Severity;
            PP_Alarm_Geolocation = alarm.Geolocation;
            // Start and Stop are copied as given; DurationMin is a separate value and is not
            // derived from them here.
            PP_Alarm_DurationMin = alarm.DurationMin;
            PP_Alarm_Start = alarm.Start;
            PP_Alarm_Stop = alarm.Stop;
        }
        public int PP_Alarm_ProdPlaceId { get; set; }
        public string PP_Alarm_ProdPlaceName { get; set; }
        public string PP_Alarm_Type { get; set; }
        public string PP_Alarm_Note { get; set; }
        public string PP_Alarm_Improvement { get; set; }
        public string PP_Alarm_CodedAs { get; set; }
        public string PP_Alarm_Object { get; set; }
        public string PP_Alarm_Comment { get; set; }
        public string PP_Alarm_Severity { get; set; }
        public string PP_Alarm_Geolocation { get; set; }
        public float PP_Alarm_DurationMin { get; set; }
        public DateTime PP_Alarm_Start { get; set; }
        public DateTime PP_Alarm_Stop { get; set; }
    }
}
