/*
 * Holds one bar of a per-day team chart: the period name, a parsed date, and the team's name,
 * color and produced amount.
 */
using System;

using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data.PP_OEE_Data
{
    public class PP_Daily_Team_Chart_Data__Src
    {
        internal PP_Daily_Team_Chart_Data__Src(ShiftStat teamData, String periodName, DateTime periodStart)
        {
            this.PP_Day = periodName;
            // Falls back to the start date when periodName is not a date.
            DateTime dt;
            // DateTime.TryParse follows the current culture, so the same periodName can yield a
            // different date under other regional settings.
            if (!DateTime.TryParse(periodName, out dt)) dt = periodStart.Date;
            this.PP_Day_Date = dt;
            this.PP_Team_Name = teamData.TeamName;
            this.PP_Team_ProducedAmountOEE = teamData.ProducedAmountOEE;
            this.PP_Team_Color = teamData.Color;
        }

        public DateTime PP_Day_Date { get; }
        public string PP_Day { get; }
        public string PP_Team_Name { get; }
        public double? PP_Team_ProducedAmountOEE { get; }
        public string PP_Team_Color { get; }
    }
}
