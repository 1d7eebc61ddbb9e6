/*
 * One alarm on a production place, with its texts, start, stop and duration.
 * SingleDataSource.GetAlarmsByPP requests these rows from the ASL client for the selected time,
 * per machine.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class Alarm
    {
        public int ProdPlaceId { get; set; }
        public string ProdPlaceName { get; set; }
        public string Type { get; set; }
        public string Note { get; set; }
        public string Improvement { get; set; }
        public string CodedAs { get; set; }
        public string Object { get; set; }
        public string Comment { get; set; }
        public string Severity { get; set; }
        public string Geolocation { get; set; }
        public float DurationMin { get; set; }
        public DateTime Start { get; set; }
        public DateTime Stop { get; set; }
    }
}
