/*
 * Holds the criteria for a query: an optional date range, station and place ids, length bounds,
 * six free-text CS fields, a short-stop switch and a row cap. Callers set only the criteria they
 * need, and the rest stay null or empty. Clone gives an independent copy to change. The two
 * IsFilterUsed checks tell whether any criterion at all is set.
 */
using System.Globalization;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class DTOFilter
    {
        public DTOFilter()
        {

        }

        /// <summary>
        /// IsFilterUsed treats a maxCount of 0 as unset.
        /// </summary>
        public DTOFilter(int maxCount)
        {
            MaxCount = maxCount;
        }
        public int MaxCount { get; set; }
        public LocalDateTime? DtFrom { get; set; }
        public LocalDateTime? DtTo { get; set; }
        public int? OSId { get; set; }
        public int? PPId { get; set; }
        public int? LongerThan { get; set; }
        public int? ShorterThan { get; set; }

        public bool ExcludeShortStops { get; set; }

        public string CS1 { get; set; }
        public string CS2 { get; set; }
        public string CS3 { get; set; }
        public string CS4 { get; set; }
        public string CS5 { get; set; }
        public string CS6 { get; set; }

        /// <summary>
        /// Joins the current UI culture's short date pattern and long time pattern with a space;
        /// under en-US this gives "M/d/yyyy h:mm:ss tt".
        /// </summary>
        private string DateTimeFullFormat => $"{CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentUICulture.DateTimeFormat.LongTimePattern}";

        /// <summary>
        /// Copies every property. The values are value types or immutable strings, so changing the
        /// copy leaves the source unchanged.
        /// </summary>
        public DTOFilter Clone()
        {
            return new DTOFilter
            {
                MaxCount = MaxCount,
                DtFrom = DtFrom,
                DtTo = DtTo,
                OSId = OSId,
                PPId = PPId,
                LongerThan = LongerThan,
                ShorterThan = ShorterThan,
                ExcludeShortStops = ExcludeShortStops,
                CS1 = CS1,
                CS2 = CS2,
                CS3 = CS3,
                CS4 = CS4,
                CS5 = CS5,
                CS6 = CS6
            };
        }

        /// <summary>
        /// True as soon as any criterion other than MaxCount is set. ExcludeShortStops is not
        /// checked, and an empty CS string counts as unset.
        /// </summary>
        public bool IsFilterUsedWithoutMaxAmount()
        {
            return !(DtFrom == null && DtTo == null && LongerThan == null && ShorterThan == null &&
                     OSId == null && PPId == null && string.IsNullOrEmpty(CS1) && string.IsNullOrEmpty(CS2) && 
                     string.IsNullOrEmpty(CS3) && string.IsNullOrEmpty(CS4) && string.IsNullOrEmpty(CS5) && 
                     string.IsNullOrEmpty(CS6));
        }

        /// <summary>
        /// Same test as IsFilterUsedWithoutMaxAmount, but MaxCount is included: a filter with only
        /// MaxCount = 50 returns true here and false there.
        /// </summary>
        public virtual bool IsFilterUsed()
        {
            return !(MaxCount == 0 && DtFrom == null && DtTo == null && LongerThan == null && ShorterThan == null &&
                     OSId == null && PPId == null && string.IsNullOrEmpty(CS1) && string.IsNullOrEmpty(CS2) && 
                     string.IsNullOrEmpty(CS3) && string.IsNullOrEmpty(CS4) && string.IsNullOrEmpty(CS5) && 
                     string.IsNullOrEmpty(CS6));
        }
    }
}
