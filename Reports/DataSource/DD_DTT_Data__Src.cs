/*
 * Builds one chart row for a day and downtime type from the occurrences grouped under it, holding
 * the total minutes, the number of occurrences and a color. A second constructor merges several
 * such rows into a single row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class DD_DTT_Data__Src
    {

        internal DD_DTT_Data__Src(List<DD_DTO_Data__Src> list, string color)
        {
            // The list must not be empty, or First throws. Day and name are read from the first
            // item, so the caller must group the rows by both.
            var first = list.First();
            DD_Day = first.DD_DTO_Day;
            DD_DTTName = first.DD_DTO_DTTName;
            // Sum over nullable values skips nulls, so 30, null and 15 give 45; an all-null list
            // gives 0.
            DD_DTT_DTDuration_min = list.Sum(dto => dto.DD_DTO_Duration_min).GetValueOrDefault();
            DD_DTT_DTOccasions_Count = list.Count();
            DD_DTT_Color = color;
        }


        /// <summary>
        /// Builds the merged row; its count is the sum of the merged types' downtime occurrences.
        /// </summary>
        internal DD_DTT_Data__Src(IEnumerable<DD_DTT_Data__Src> list, string name, string color)
        {
            var first = list.First();
            DD_Day = first.DD_Day;
            DD_DTTName = name;
            DD_DTT_DTDuration_min = list.Sum(dto => dto.DD_DTT_DTDuration_min);
            DD_DTT_DTOccasions_Count = list.Sum(dto => dto.DD_DTT_DTOccasions_Count);
            DD_DTT_Color = color;
        }

        public DateTime DD_Day { get; }

        public string DD_DTTName { get; }

        public double DD_DTT_DTDuration_min { get; }

        public int DD_DTT_DTOccasions_Count { get; }

        public string DD_DTT_Color { get; }

    }
}
