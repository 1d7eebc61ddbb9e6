/*
 * Holds an operator station id, an optional current order id, an optional UTC offset in seconds, a
 * time zone id string and an array of CSValue entries.
 */
using Newtonsoft.Json;

namespace BRATAFEN.BL.Common.Classes
{
    public class OrderCSHistorical
    {
        public int? UtcOffsetSeconds { get; set; }
        public string TimeZoneId { get; set; }
        public int OperatorStation_Id { get; set; }
        public int? CurrentOrder_Id { get; set; }
        public CSValue[] Values { get; set; }
    }
}
