/*
 * Bundles amounts, OEE, period dates, per-type downtime statistics, the shift and the total
 * downtime duration into one object.
 */
using System.Collections.Generic;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Common.Classes
{
    public class MOData
    {
        public Amount Amounts { get; set; }
        public Oee OEE { get; set; }
        public PeriodDates Periods { get; set; }
        public List<DowntimeTypeStat> Dttypes { get; set; }
        public Shift Team { get; set; }
        public double DtosDuration { get; set; }
    }
}
