/*
 * Pairs a ProdPlaceId with a ZonedDateTime from-to range and a separately set Int64 Duration.
 */
using System;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class PeriodDates
    {
        public int ProdPlaceId { get; set; }
        public ZonedDateTime FromDate { get; set; }
        public ZonedDateTime ToDate { get; set; }
        public Int64 Duration { get; set; }
    }
}
