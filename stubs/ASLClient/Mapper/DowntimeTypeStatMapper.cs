// Stand-in for the ASL statistics service client's DowntimeTypeStatMapper (namespace ASLClient.Mapper).
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace ASLClient.Mapper
{
    public static class DowntimeTypeStatMapper
    {
        /// <summary>
        /// Merges rows of one downtime type: the descriptive fields come from the first row, the
        /// downtime and the occasion count are summed. Null or empty input gives null.
        /// </summary>
        public static DowntimeTypeStat Aggregate(IEnumerable<DowntimeTypeStat> data)
        {
            var rows = data?.ToList();
            if (rows == null || !rows.Any())
            {
                return null;
            }

            var first = rows[0];
            return new DowntimeTypeStat
            {
                ProdPlace_Id = first.ProdPlace_Id,
                DTTypeId = first.DTTypeId,
                DTTypeName = first.DTTypeName,
                DTTypeNameLocalized = first.DTTypeNameLocalized,
                DTTypeGroupId = first.DTTypeGroupId,
                DTTypeGroupName = first.DTTypeGroupName,
                DTTypeGroupNameLocalized = first.DTTypeGroupNameLocalized,
                CategoryId = first.CategoryId,
                CategoryName = first.CategoryName,
                CategoryColor = first.CategoryColor,
                Color = first.Color,
                LossType = first.LossType,
                IsEquipment = first.IsEquipment,
                Direct = first.Direct,
                DowntimeTime = rows.SumTimeSpans(d => d.DowntimeTime),
                DtoWithNonemptyDurationCount = rows.Sum(d => d.DtoWithNonemptyDurationCount)
            };
        }
    }
}
