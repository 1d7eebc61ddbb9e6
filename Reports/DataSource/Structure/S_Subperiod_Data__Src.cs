/*
 * Groups summary-level OEE, losses and time-distribution data for a sub-period. It derives a
 * loading percentage the same way as PP_Subperiod_Data__Src, but reads TotalTimePerDayFor17a from
 * the time distribution's summarySrc.
 */
using System;
using System.Collections.Generic;
using BRATAFEN.BL.Common.Extensions;

using BRATAFEN.BL.Reports.DataSource.Services;

namespace BRATAFEN.BL.Reports.DataSource.Structure
{
    public class S_Subperiod_Data__Src
    {
        public S_Subperiod_Data__Src(string PeriodNameList, DateTime PeriodStart, DateTime PeriodEnd, S_OEE_Data__Src oeeData, S_Losses_Data__Src lossesData, S_Time_Distribution__Src timeData)
        {
            this.S_Subperiod_OEE_Data = oeeData;
            this.S_Subperiod_Losses_Data = lossesData;
            this.S_Subperiod_Time_Distribution_Data = timeData;

            // The summary name is fixed to the literal "c_Average" for every instance, whatever
            // data is passed.
            this.S_Summary_Name = "c_Average";

            // The length is rounded to whole days, so a span of 7.3 days gives 7. A span under
            // half a day gives 0, and any positive planned time then yields 100.
            this.NumberOfDays = (int)Math.Round(PeriodEnd.Subtract(PeriodStart).TotalDays);
            this.PeriodStart = PeriodStart;
            this.PeriodEnd = PeriodEnd;
            this.PeriodNameList = PeriodNameList;
        }
        private int NumberOfDays { get; }
        public DateTime PeriodStart { get; }
        public DateTime PeriodEnd { get; }
        public string PeriodNameList { get; }
        public S_OEE_Data__Src S_Subperiod_OEE_Data { get; }
        public S_Losses_Data__Src S_Subperiod_Losses_Data { get; }
        public S_Time_Distribution__Src S_Subperiod_Time_Distribution_Data { get; }
        public string S_Summary_Name { get; }
        /// <summary>
        /// Nothing is cached: each read recomputes from timeData, which must not be null.
        /// </summary>
        public double S_Loading_For17a
        {
            get
            {
                // Loading is planned hours as a percentage of available hours, capped at 100.
                // Example: 120 planned h, 24 h per day, 7 days gives 100*120/168 ≈ 71.4. A missing
                // planned time counts as 0, and no available hours give 0.
                if (S_Subperiod_Time_Distribution_Data.S_Planned_Production_Time_hr.GetValueOrDefault() > (S_Subperiod_Time_Distribution_Data.summarySrc.TotalTimePerDayFor17a * this.NumberOfDays))
                    return 100;
                else return (100 * S_Subperiod_Time_Distribution_Data.S_Planned_Production_Time_hr.GetValueOrDefault()).SafeDivisionWhenZero(S_Subperiod_Time_Distribution_Data.summarySrc.TotalTimePerDayFor17a * this.NumberOfDays);
            }
        }
    }
}
