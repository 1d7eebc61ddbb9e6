/*
 * Turns a production place's inherited machine loss totals, one optional OEE record and its
 * downtime data into report fields. The constructor copies the base hour totals once and derives
 * loss percentages from the OEE ratios. The lists, counts and mean times are rebuilt on every read
 * from M_DTType_Data, M_DTGroup_Data, GetMeanTimes and GetIEE, so they show the base state at the
 * time of the read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Losses_Data__Src : M_Losses_Data__Src
    {
        public PP_Losses_Data__Src(Production_Place_Data__Src src, Oee oeeData = null, List<DowntimeTypeStat> aslDtTypes = null)
            : base(src, oeeData, aslDtTypes)
        {
            // The OEE figures are divided by 100 to give fractions, so 80 becomes 0.8. With no OEE
            // record all three are 0, which makes the availability loss below 100 and the other
            // two losses 0.
            Availability = (oeeData?.Availability ?? 0) / 100;
            Performance = (oeeData?.Performance ?? 0) / 100;
            Quality = (oeeData?.Quality ?? 0) / 100;

            PP_Loss_Time_hr = M_Loss_Time_hr;
            PP_System_Loss_Time_hr = M_System_Loss_Time_hr;
            PP_Availability_Loss_Time_hr = M_Availability_Loss_Time_hr;
            PP_Availability_Loss_Time_perc = 100 * (1 - Availability);
            PP_Speed_Loss_Time_hr = M_Speed_Loss_Time_hr;
            PP_Perfomance_Loss_Time_hr = M_Perfomance_Loss_Time_hr;
            // Performance loss is scaled by availability, and quality loss by availability times
            // performance, so the three percentages add up to 100 minus the OEE percentage: with
            // 0.8, 0.9 and 0.95 they are 20, 8 and 3.6, a sum of 31.6 = 100 − 68.4.
            PP_Perfomance_Loss_Time_perc = 100 * (1 - Performance) * Availability;
            PP_Quality_Loss_Time_hr = M_Quality_Loss_Time_hr;
            PP_Quality_Loss_Time_perc = 100 * (1 - Quality) * Availability * Performance;
            PP_Planned_Production_Time_hr = M_Planned_Production_Time_hr;
            PP_Coded_Speed_Loss_Time_hr = M_Coded_Speed_Loss_Time_hr;
            PP_Coded_Perfomance_Loss_Time_hr = M_Coded_Performance_Loss_Time_hr;
            PP_Coded_Quality_Loss_Time_hr = M_Coded_Quality_Loss_Time_hr;
        }

        private double Availability { get; set; }
        private double Performance { get; set; }
        private double Quality { get; set; }

        public double PP_Loss_Time_hr { get; }
        public double PP_System_Loss_Time_hr { get; }
        public double PP_Availability_Loss_Time_hr { get; }
        public double PP_Availability_Loss_Time_perc { get; }
        public double PP_Speed_Loss_Time_hr { get; }

        public double PP_Coded_Speed_Loss_Time_hr { get; }
        public double PP_Coded_Perfomance_Loss_Time_hr { get; }

        public double PP_Perfomance_Loss_Time_hr { get; }
        public double PP_Perfomance_Loss_Time_perc { get; }
        public double PP_Coded_Quality_Loss_Time_hr { get; }
        public double PP_Quality_Loss_Time_hr { get; }
        public double PP_Quality_Loss_Time_perc { get; }
        private double PP_Planned_Production_Time_hr { get; set; }

        public List<PP_DTType_Data__Src> PP_DTType_Data
        {
            get
            {
                // Builds new wrapper objects on every read and is null when the base has no
                // downtime-type data.
                return this.M_DTType_Data?.Select(dtt => new PP_DTType_Data__Src(dtt)).ToList();
            }
        }

        /// <summary>
        /// Sums the occasions of availability-loss types, plus types whose group loss type id is
        /// null or -1, since GetValueOrDefault(-1) maps null to -1; the result is 0 when there is
        /// no downtime-type data.
        /// </summary>
        public long PP_Availability_Dtos_Count => PP_DTType_Data?
                        .Where(d => d.PP_DTType_Is_Availability_Loss || d.PP_DTType_Group_Losstype_Id.GetValueOrDefault(-1) == -1)
                        .Sum(dtt => dtt.PP_DTType_Occasions_Count) ?? 0;

        public long PP_NoProduction_Dtos_Count => PP_DTType_Data?
                        .Where(d => d.PP_DTType_Is_Noproduction)
                        .Sum(dtt => dtt.PP_DTType_Occasions_Count) ?? 0;

        /// <summary>
        /// Filters on the base items and keeps only availability-loss types with a positive
        /// duration in minutes.
        /// </summary>
        public List<PP_DTType_Data__Src> PP_AvailabilityLoss_DTType_Chart_Data =>
            M_DTType_Data?.Where(dtt => 
                    dtt.M_DTType_TotalDuration_min > 0
                    && dtt.M_DTType_Is_Availability_Loss)
                .Select(dtt => new PP_DTType_Data__Src(dtt))
                .ToList();


        public List<PP_Top5_AvailabilityLoss_DTTypes_ChartItem> PP_Top5_AvailabilityLoss_DTTypes
        {
            get
            {
                int maxChartItemsCount = 5;
                // The query is lazy, so the Take, the Count and the Skip below each enumerate it
                // again.
                IOrderedEnumerable<PP_DTType_Data__Src> availabilityLosses = PP_DTType_Data
                                                        ?.Where(dt => dt.PP_DTType_Is_Availability_Loss)
                                                        ?.OrderByDescending(dt => dt.PP_DTType_TotalDuration_sec);
                // The result always has six items: the five longest availability losses, blank
                // zero-valued items filling up to five, then a sixth slot. Each blank label is a
                // space padded to one more than the current count, so blank labels are 1 to 5
                // spaces long, the sixth blank has 6, and no two labels match. With 7 loss types,
                // the sixth item is "c_Others" holding the summed seconds of types 6 and 7. With 5
                // or fewer, it is the 6-space blank.
                List<PP_Top5_AvailabilityLoss_DTTypes_ChartItem> chartList = availabilityLosses
                                            ?.Take(maxChartItemsCount)
                                            ?.Select(dt => new PP_Top5_AvailabilityLoss_DTTypes_ChartItem(
                                                    dt.PP_DTType_Name, 
                                                    dt.PP_DTType_TotalDuration_sec ?? 0D,
                                                    dt.PP_DTType_Color)).ToList()
                                    ?? new List<PP_Top5_AvailabilityLoss_DTTypes_ChartItem>();

                // Add empty DT item(s) if list is less than 'maxChartItemsCount' (5)
                while (chartList?.Count() < maxChartItemsCount)
                    chartList.Add(new PP_Top5_AvailabilityLoss_DTTypes_ChartItem(
                        " ".PadRight((chartList?.Count() ?? 0) + 1), 
                        0,
                        "#FFFFFF"));

                // Add 'Others' item or empty DT item
                chartList.Add((availabilityLosses?.Count() ?? 0) > 5
                    ? new PP_Top5_AvailabilityLoss_DTTypes_ChartItem(
                        "c_Others",
                        availabilityLosses
                            .Skip(maxChartItemsCount)
                            .Select(dt => dt.PP_DTType_TotalDuration_sec ?? 0D)
                            .Sum(),
                        "#E5E3E3")
                    : new PP_Top5_AvailabilityLoss_DTTypes_ChartItem(" ".PadRight(6), 0, "#FFFFFF"));
                

                return chartList;
            }
        }

        /// <summary>
        /// Each item holds the type's share of all availability loss hours, so 1.5 h of 6 h gives
        /// 0.25, and the share is 0 when that total is 0. Types with no positive duration are
        /// dropped, and the ten largest shares are kept.
        /// </summary>
        public List<PP_Top10_AvailabilityLoss_DTTypes_ChartItem> PP_Top10_AvailabilityLoss_DTTypes =>
            PP_DTType_Data?
                .Where(d => d.PP_DTType_Is_Availability_Loss && d.PP_DTType_TotalDuration_h > 0)
                .Select(d => new PP_Top10_AvailabilityLoss_DTTypes_ChartItem(
                    d.PP_DTType_Name,
                    d.PP_DTType_TotalDuration_h.SafeDivisionWhenZero(PP_Availability_Loss_Time_hr, 0D),
                    d.PP_DTType_Color))
                .OrderByDescending(d => d.PP_Top10_AvailabilityLoss_DTType_Ratio_to_all_Availability_Losses)
                .Take(10)
                .ToList();

        public List<PP_DTGroup_Data__Src> PP_DTGroup_Data
        {
            get
            {
                return this.M_DTGroup_Data?.Select(dtg => new PP_DTGroup_Data__Src(dtg)).ToList();
            }
        }

        /// <summary>
        /// Each mean-time member calls GetMeanTimes again and is null when that call returns null;
        /// duration members are converted to hours through TotalHours.
        /// </summary>
        public double? PP_MTBF_hr => GetMeanTimes()?.MTBF.TotalHours;
        public double? PP_MCBF => GetMeanTimes()?.MCBF;
        public double? PP_MPABF => GetMeanTimes()?.MPABF;
        public double? PP_MTBD => GetMeanTimes()?.MTBD;
        public double? PP_MTTA => GetMeanTimes()?.MTTA;
        public double? PP_MOTBF_hr => GetMeanTimes()?.MOTBF.TotalHours;
        public double? PP_MTTR_hr => GetMeanTimes()?.MTTR.TotalHours;
        public double? PP_Technical_Availability => GetMeanTimes()?.TechnicalAvailability;
        public double? PP_IEE => GetIEE();
    }
}
