/*
 * Builds the per-period data of one production place for a daily report. PP_Daily_Data__Src takes
 * a period's name and bounds plus lists of shift, team and order statistics, wraps each item in
 * its own row type and records counts. Shifts and teams are both built from ShiftStat but read
 * different fields. A null input list leaves the matching list null and, for shifts and teams, its
 * count 0, so report code should check for null or test the count before iterating.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data.PP_Daily_Data
{
    public class PP_Daily_Shift__Src
    {
        public PP_Daily_Shift__Src(Common.Classes.ShiftStat shiftInfo)
        {
            this.PP_Daily_Shift_StartTime = shiftInfo.StartTime.ToDateTimeUnspecified();
            this.PP_Daily_Shift_EndTime = shiftInfo.EndTime.ToDateTimeUnspecified();
            this.PP_Daily_Shift_OEE = shiftInfo.OEE;
            this.PP_Daily_Shift_ProducedAmountOEE = shiftInfo.ProducedAmountOEE;
            this.PP_Daily_Shift_TeamName = shiftInfo.TeamName;
            this.PP_Daily_Shift_Color = shiftInfo.Color;
        }
        public DateTime PP_Daily_Shift_StartTime { get; }
        public DateTime PP_Daily_Shift_EndTime { get; }
        public double? PP_Daily_Shift_OEE { get; private set; }
        public double? PP_Daily_Shift_ProducedAmountOEE { get; }
        public string PP_Daily_Shift_TeamName { get; }
        public string PP_Daily_Shift_Color { get; }
    }

    public class PP_Daily_Team__Src
    {
        public PP_Daily_Team__Src(Common.Classes.ShiftStat teamInfo)
        {
            // IsNoProduction is copied so a team row can mark a period without production.
            this.PP_Daily_Team_IsNoProductionPeriod = teamInfo.IsNoProduction;
            this.PP_Daily_Team_Name = teamInfo.TeamName;
            this.PP_Daily_Team_Color = teamInfo.Color;
            this.PP_Daily_Team_ProducedAmountOEE = teamInfo.ProducedAmountOEE;
            this.PP_Daily_Team_ScrappedAmountOEE = teamInfo.ScrappedAmountOEE;
            this.PP_Daily_Team_OEE = teamInfo.OEE;
        }
        public string PP_Daily_Team_Name { get; }
        public string PP_Daily_Team_Color { get; }
        public double? PP_Daily_Team_ProducedAmountOEE { get; }
        public double? PP_Daily_Team_ScrappedAmountOEE { get; }
        public double? PP_Daily_Team_OEE { get; }
        public bool PP_Daily_Team_IsNoProductionPeriod { get; }
    }


    public class PP_Daily_Order__Src
    {
        public PP_Daily_Order__Src(Common.Classes.OrderHistoryStat order)
        {
            PP_Daily_Order_OrderNumber = order.OrderNumber;
            PP_Daily_Order_StartTime = order.StartTime;
            // ProductNumber is filled from order.ProductName, not from a number field.
            PP_Daily_Order_ProductNumber = order.ProductName;
            PP_Daily_Order_ProducedAmountOEE = order.ProducedAmountOEE;
            PP_Daily_Order_ScrappedAmountOEE = order.ScrappedAmountOEE;
        }

        public string PP_Daily_Order_OrderNumber { get; }
        public double? PP_Daily_Order_ProducedAmountOEE { get; }
        public double? PP_Daily_Order_ScrappedAmountOEE { get; }
        public DateTime? PP_Daily_Order_StartTime { get; }
        public string PP_Daily_Order_ProductNumber { get; }
    }
}

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data
{
    using PP_Daily_Data;

    public class PP_Daily_Data__Src
    {
        /// <summary>
        /// The owning production place's data, passed in and kept as given.
        /// </summary>
        internal Production_Place_Data__Src ppSrc;
        /// <summary>
        /// Internal, so only code in this assembly creates periods.
        /// </summary>
        internal PP_Daily_Data__Src(Production_Place_Data__Src ppSrc, DateTime periodStart, DateTime periodEnd, String periodName, List<ShiftStat> shifts, List<ShiftStat> teams, List<OrderHistoryStat> orders)
        {
            this.ppSrc = ppSrc;

            this.PP_Daily_Date = periodName;
            this.PP_Daily_DayStart = periodStart;
            this.PP_Daily_DayEnd = periodEnd;
            // Each shift becomes one row; for example, three ShiftStat entries give a list of
            // three and a count of 3.
            this.PP_Daily_Shifts_Data = shifts != null ? shifts.Select(s => new PP_Daily_Shift__Src(s)).ToList() : null;
            this.PP_Daily_Shifts_Count = this.PP_Daily_Shifts_Data != null? this.PP_Daily_Shifts_Data.Count: 0;
            this.PP_Daily_Teams_Data = teams != null ? teams.Select(t => new PP_Daily_Team__Src(t)).ToList() : null;
            this.PP_Daily_Teams_Count = this.PP_Daily_Teams_Data != null ? this.PP_Daily_Teams_Data.Count : 0;
            // Orders get no count property, unlike shifts and teams, and a null orders list stays
            // null.
            this.PP_Daily_Orders_Data = orders != null ? orders.Select(o => new PP_Daily_Order__Src(o)).ToList() : null;
        }
        public DateTime PP_Daily_DayStart { get; }
        public DateTime PP_Daily_DayEnd { get; }
        public string PP_Daily_Date { get; }
        /// <summary>
        /// The shift list is private, so a report sees only PP_Daily_Shifts_Count, not the shift
        /// rows themselves.
        /// </summary>
        private List<PP_Daily_Shift__Src> PP_Daily_Shifts_Data { get; }
        public int PP_Daily_Shifts_Count { get; }
        public int PP_Daily_Teams_Count { get; }
        public List<PP_Daily_Team__Src> PP_Daily_Teams_Data { get; }
        public List<PP_Daily_Order__Src> PP_Daily_Orders_Data { get; }
    }
}
