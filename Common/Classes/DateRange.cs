/*
 * An immutable time range; ToString prints both ends in the general short date-time format, joined
 * by " - ".
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class DateRange
    {
        public DateRange(DateTime fromDate, DateTime toDate)
        {
            FromDate = fromDate;
            ToDate = toDate;
        }

        public DateTime FromDate { get; }
        public DateTime ToDate { get; }

        public override string ToString()
        {
            return $"{FromDate:g} - {ToDate:g}";
        }
    }
}
