/*
 * Supplies the daily downtime data for a report. GetDtosPerDays splits the selected time into day
 * ranges and turns each downtime that has time inside the period into a row.
 * GetDttypesPerDayLimitedByHundred groups those rows by day and then by type, and colors each
 * type. For each day it keeps only the top types and merges the rest into one "all others" row.
 * Both public properties recompute everything on each read, calling the service again every time.
 */
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Date_Data__Src
    {

        private SingleDataSource singleDataSource;
        public Date_Data__Src(SingleDataSource singleDataSource)
        {
            this.singleDataSource = singleDataSource;
        }

        private List<DD_DTO_Data__Src> GetDtosPerDays()
        {
            var dayRanges = singleDataSource.Service.SplitPeriodIntoDayRanges(singleDataSource.Selection.TimeSelection.SelectedTime);
            // No day ranges means no rows, and an empty list is returned rather than null.
            if((dayRanges == null) || (dayRanges.Count == 0))
                return new List<DD_DTO_Data__Src>();
            var dtos = singleDataSource.GetDowntimeStatistics();
            if (dtos == null)
                return new List<DD_DTO_Data__Src>();
            // Downtimes with no seconds inside the period are left out.
            return dtos
                .Where(dto => dto.DowntimeWithinSpecifiedPeriod > 0)
                .Select(dto => new DD_DTO_Data__Src(dto, dayRanges, singleDataSource.Selection.TimeSelection.SelectedTime))
                .ToList();
        }


        private List<DD_DTT_Data__Src> GetDttypesPerDayLimitedByHundred()
        {
            var DtosGroupedByDays = GetDtosPerDays();
            // No rows gives null here, and the null is passed up to DD_DTT_Data.
            if (!DtosGroupedByDays.Any())
                return null;
            var numberOfDays = DtosGroupedByDays.Select(dto => dto.DD_DTO_Day).Distinct().Count();
            if (numberOfDays == 0)
                return null;
            // A budget of 100 types is split across the days with integer division: 3 days allow
            // 33 types each, and 7 days allow 14.
            var maxNumberOfTypesPerDay = 100 / numberOfDays;
            var downtimetypes = singleDataSource.GetDowntimeTypes(EntityType.Downtime);
            if (downtimetypes == null)
                return null;
            return DtosGroupedByDays
                .ToLookup(dto => dto.DD_DTO_Day)
                .SelectMany(dayGroup =>
                {
                    var list = dayGroup
                        .ToLookup(dto => dto.DD_DTO_DTTName)
                        .Select(dttGroup => {
                            // Colors are matched by localized name, so a type with no match, such
                            // as an uncoded one, gets a null color.
                            var color = downtimetypes.FirstOrDefault(dtt => dtt.DTTypeNameLocalized == dttGroup.Key)?.Color;
                            return new DD_DTT_Data__Src(dttGroup.ToList(), color);
                        })
                        .ToList();
                    // Types are ranked by total minutes, and the surplus becomes one row with the
                    // translated "all others" name and a fixed color.
                    return list.TakeTopAndOthers(maxNumberOfTypesPerDay, dtt => dtt.DD_DTT_DTDuration_min,
                        others => new DD_DTT_Data__Src(others, singleDataSource.GlobalizationService.Translate("c_AllOthers"), "#E5E3E3"));
                }).ToList();
        }


        public List<DD_DTO_Data__Src> DD_DTO_Data
        {
            get
            {
                return GetDtosPerDays();
            }
        }


        public List<DD_DTT_Data__Src> DD_DTT_Data
        {
            get
            {
                // Reorders the rows so that every "all others" row comes after the named types,
                // and keeps the relative order within each part. The match is by translated name,
                // so a real type with the same name would also be moved.
                var allOthersName = singleDataSource.GlobalizationService.Translate("c_AllOthers");
                var data = GetDttypesPerDayLimitedByHundred();
                if (data == null)
                    return null;
                var list = data.Where(d => d.DD_DTTName != allOthersName).ToList();
                list.AddRange(data.Where(d => d.DD_DTTName == allOthersName).ToList());
                return list;
            }
        }

    }
}
