/*
 * Orders ZonedDateTime values by instant alone, so equal instants in different zones compare
 * equal.
 */
using System.Collections.Generic;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class ZonedDateTimeComparer : IComparer<ZonedDateTime>
    {
        public int Compare(ZonedDateTime x, ZonedDateTime y)
        {
            return ZonedDateTime.Comparer.Instant.Compare(x, y);
        }
    }
}
