/*
 * Groups one production place's OEE, losses and time distribution for a sub-period and derives a
 * loading percentage from the planned production time. The constructor rounds the period length to
 * whole days. PP_Loading_For17a compares the planned hours with TotalTimePerDayFor17a, read
 * through the time distribution's ppDataSource.
 */
using System;
using System.Collections.Generic;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data
{
    public class PP_Subperiod_Data__Src
    {
        public PP_Subperiod_Data__Src(string ppName, string PeriodNameList, DateTime PeriodStart, DateTime PeriodEnd, PP_OEE_Data__Src oeeData, PP_Losses_Data__Src lossesData, PP_Time_Distribution__Src timeData)
        {
            this.PP_Subperiod_OEE_Data = oeeData;
            this.PP_Subperiod_Losses_Data = lossesData;
            this.PP_Subperiod_Time_Distribution_Data = timeData;
            this.PP_Prodplace_Name = ppName;

            // The length is rounded to the nearest day, so 6.6 days becomes 7 and 6.4 becomes 6. A
            // period under half a day gives 0 days, and the loading then returns 100 for any
            // positive planned time.
            this.NumberOfDays = (int)Math.Round(PeriodEnd.Subtract(PeriodStart).TotalDays);
            this.PeriodStart = PeriodStart;
            this.PeriodEnd = PeriodEnd;
            this.PeriodNameList = PeriodNameList;
        }
        private int NumberOfDays { get; }
        public DateTime PeriodStart { get; }
        public DateTime PeriodEnd { get; }
        public string PeriodNameList { get; }
        public PP_OEE_Data__Src PP_Subperiod_OEE_Data { get; }
        public PP_Losses_Data__Src PP_Subperiod_Losses_Data { get; }
        public PP_Time_Distribution__Src PP_Subperiod_Time_Distribution_Data { get; }
        public string PP_Prodplace_Name { get; }
        /// <summary>
        /// The getter reads timeData and its ppDataSource on every call, so timeData must not be
        /// null; nothing is cached.
        /// </summary>
        public double PP_Loading_For17a
        {
            get
            {
                // Planned hours as a share of available hours, capped at 100. Example: 80 planned
                // h, 16 h per day, 10 days gives 100*80/160 = 50. Missing planned time counts as
                // 0, and no available hours give 0.
                if (PP_Subperiod_Time_Distribution_Data.PP_Planned_Production_Time_hr.GetValueOrDefault() > (PP_Subperiod_Time_Distribution_Data.ppDataSource.TotalTimePerDayFor17a * this.NumberOfDays))
                    return 100;
                else return (100 * PP_Subperiod_Time_Distribution_Data.PP_Planned_Production_Time_hr.GetValueOrDefault()).SafeDivisionWhenZero(PP_Subperiod_Time_Distribution_Data.ppDataSource.TotalTimePerDayFor17a * this.NumberOfDays);
            }
        }

    }
}
