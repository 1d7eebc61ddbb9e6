/*
 * Carries a string value, an optional order id and a zoned update timestamp.
 */
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class CSValue
    {
        public int? Order_Id { get; set; }
        public string Value { get; set; }
        public ZonedDateTime Updated { get; set; }
    }
}
