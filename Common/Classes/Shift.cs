/*
 * A team's shift on one ProdPlace, with start and end times and a Duration that is set separately.
 */
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class Shift
    {
        /// <summary>
        /// Recomputed on each read; for example, TeamId -1 gives true and 3 gives false. A fresh
        /// Shift has TeamId 0, so it counts as no production.
        /// </summary>
        public bool IsNoProduction => TeamId <= 0;
        public int ProdPlaceId { get; set; }

        public int TeamId { get; set; }

        public string TeamName { get; set; }

        public string Color { get; set; }

        public ZonedDateTime StartTime { get; set; }
        
        public ZonedDateTime EndTime { get; set; }

        public long Duration { get; set; }
    }
}
