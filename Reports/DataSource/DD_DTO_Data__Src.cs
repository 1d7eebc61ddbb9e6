/*
 * Builds one report row per downtime occurrence. Its begin and end are clipped to the selected
 * period, and the row is tagged with the key of the day range that holds the clipped begin. The
 * duration comes from the seconds the downtime spends inside the period.
 */
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class DD_DTO_Data__Src
    {

        internal DD_DTO_Data__Src(DowntimeStatistics dto, Dictionary<DateTime, DateRange> dayRanges, DateRange selectedTime)
        {
            DD_DTO_PPName = dto.ProdPlaceDes;

            // A downtime with no localized type name gets the literal key "c_Uncoded" instead of a
            // translation.
            DD_DTO_DTTName = dto.DTTypeNameLocalized ?? "c_Uncoded";

            // BeginTime must be set: if it is null the comparison is false and .Value throws.
            DD_DTO_BeginTime = (dto.BeginTime < selectedTime.FromDate) ? selectedTime.FromDate : dto.BeginTime.Value;
            // A downtime that is still open (null EndTime) or runs past the selection ends at the
            // selection end; for example, a selection ending at 18:00 turns an end of 19:30 into
            // 18:00.
            DD_DTO_EndTime = ((selectedTime.ToDate < dto.EndTime) || (dto.EndTime == null)) ?
                selectedTime.ToDate : (dto.EndTime == null ? DateTime.Now : dto.EndTime.GetValueOrDefault());
            // The day is taken from the clipped begin, so a downtime that started before the
            // period counts on the first day of the selection.
            DD_DTO_Day = GetDayRangeLabel(dayRanges , DD_DTO_BeginTime);
            
            // Seconds become minutes, so 5400 s gives 90.0; a null source value stays null.
            DD_DTO_Duration_min = dto.DowntimeWithinSpecifiedPeriod / 60.0;
            DD_DTO_Team = dto.TeamName;
            DD_DTO_Product = dto.ProductNumber;
            DD_DTO_Notes = dto.Notes;
            DD_DTO_Improvements = dto.Improvements;
        }

        private DateTime GetDayRangeLabel(Dictionary<DateTime, DateRange> dayRanges, DateTime beginTime)
        {
            // Ranges are half-open, so a begin exactly on a range's ToDate falls into the next
            // day. If no range matches, the default pair is returned and the key is
            // DateTime.MinValue.
            return dayRanges.FirstOrDefault(dayRange =>
                dayRange.Value.FromDate <= beginTime && beginTime < dayRange.Value.ToDate).Key;
        }

        public DateTime DD_DTO_Day { get; }

        public string DD_DTO_PPName { get; }
  
        public string DD_DTO_DTTName { get; }
   
        public DateTime DD_DTO_BeginTime { get; }

        public DateTime DD_DTO_EndTime { get; }

        public double? DD_DTO_Duration_min { get; }

        public string DD_DTO_Team { get; }

        public string DD_DTO_Product { get; }

        public string DD_DTO_Notes { get; }

        public string DD_DTO_Improvements { get; }

    }
}
