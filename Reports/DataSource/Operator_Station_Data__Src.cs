/*
 * Builds report and chart data for one operator station by projecting data held in the shared
 * SingleDataSource. Filtering uses two id sets. Base-class queries get this station's own id.
 * Order-based speed losses get the ids of the nodes under this station in the factory tree. Every
 * property recomputes on each read, and several create a new OS_Time_Distribution__Src only to
 * read planned production seconds, using 0 when that is null. OS_GroupedLoss_Data merges downtime
 * groups, one speed-loss entry and scrap-path groups into one list.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data.OS_Losses_Data;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data.OS_Scraps_Data;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Operator_Station_Data__Src : Machine_Data__Src
    {
        public Operator_Station_Data__Src(SingleDataSource singleDataSource, int id) : base(singleDataSource, id,
            EntityType.operator_station)
        {
        }

        /// <summary>
        /// Base-class filtering covers this station alone.
        /// </summary>
        protected override List<int> GetIdsForFilter()
        {
            return new List<int> {Get_Id()};
        }

        /// <summary>
        /// Walks the tree three levels down: root nodes, then their children, then their children
        /// whose id equals this station's id, and returns the ids of those matches' children. For
        /// example, if station 7 has children 31 and 32, the result is [31, 32]. With no match, or
        /// with no factory structure, the result is empty.
        /// </summary>
        protected List<int> GetPpIdsForFilter()
        {
            var factoryStructure = singleDataSource.FactoryStructure;
            if (factoryStructure == null) return new List<int>();
            var departmentNodes = factoryStructure.SelectMany(s => s.Children).ToList();
            return departmentNodes?.SelectMany(d => d.Children).Where(o => o.Id == Get_Id())?.SelectMany(d => d.Children).Select(pp => pp.Id).ToList() ?? new List< int>();
        }
        /// <summary>
        /// Looks the station up by id only when Name is null.
        /// </summary>
        public string OS_OperatorStation_Name => Name ?? singleDataSource.GetOperatorStationById(Get_Id()).Name;

        public string OS_OperatorStation_Color => MachineColor;

        public OS_Time_Distribution__Src OS_Time_Distribution => new OS_Time_Distribution__Src(this, null, null, null, null);
        public OS_Produced_Amount_Distribution__Src OS_Produced_Amount_Distribution => new OS_Produced_Amount_Distribution__Src(this);

        public OS_Losses_Data__Src OS_Losses_Data => new OS_Losses_Data__Src(this);
        public OS_OEE_Data__Src OS_OEE_Data => new OS_OEE_Data__Src(this);

        public List<OS_DTType_Group_Data__Src> OS_DTType_Group_Data =>
            singleDataSource.GetAllDttGroupsForChart<OS_DTType_Group_Data__Src>(GetDowntimeTypes(),
                GetRealProductionTime()?.RealProductionTimeInHours, (name, duration, color) => new OS_DTType_Group_Data__Src(name, duration, color));

        /// <summary>
        /// Drops rows without positive loss and sums occasions and losses per path and product
        /// pair. It then keeps the ten largest for each path, so the list can hold up to ten
        /// entries per path rather than ten in total.
        /// </summary>
        public List<OS_ScrapsByArticleAndPath_Chart_Data__Src>
            OS_Top10ScrapsByArticleAndPath_Chart_Data => GetScrapsByArticles()?.Where(a => a.ScrapLoss > 0)
                .GroupBy(s => new { s.ScrapTypePath, s.ProductNo })
                .Select(s => new OS_ScrapsByArticleAndPath_Chart_Data__Src(s.FirstOrDefault()?.ScrapTypePath??"", s.FirstOrDefault()?.ProductNo??"",
                    s.Sum(ss => ss.ScrapOccasionCount),
                    s.Sum(ss => ss.ScrapLoss), OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0
                ))
                .GroupBy(s => s.OS_ScrapsByArticle_Path)
                .Select(g => g.OrderByDescending(s => s.OS_ScrapsByArticle_ScrapLosses).Take(10))
                .SelectMany(r => r).ToList();

        /// <summary>
        /// Yields one entry per scrap path with an empty product. Unlike the top-ten lists, it
        /// keeps zero-loss rows and is neither sorted nor cut. It is null when GetScrapsByArticles
        /// returns null.
        /// </summary>
        public List<OS_ScrapsByArticleAndPath_Chart_Data__Src>
            OS_ScrapsByPath_Chart_Data => GetScrapsByArticles()?.GroupBy(s => s.ScrapTypePath)
                .Select(s => new OS_ScrapsByArticleAndPath_Chart_Data__Src(s.FirstOrDefault()?.ScrapTypePath ?? "", "",
                    s.Sum(ss => ss.ScrapOccasionCount),
                    s.Sum(ss => ss.ScrapLoss), OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0
                ))
                .ToList();

        /// <summary>
        /// Groups by scrap type id and labels each group as path, backslash and type name. For
        /// example, "Cut" and "Burr" give "Cut\Burr". The backslash is left out when the path is
        /// empty, so the label is just "Burr".
        /// </summary>
        public List<OS_ScrapsByArticleAndPath_Chart_Data__Src>
            OS_Top10ScrapsWithPath_Chart_Data => GetScrapsByArticles()?.Where(a => a.ScrapLoss > 0)
                .GroupBy(s => s.ScrapTypeId)
                .Select(s => new OS_ScrapsByArticleAndPath_Chart_Data__Src(
                    s.FirstOrDefault()?.ScrapTypePath + (string.IsNullOrEmpty(s.FirstOrDefault()?.ScrapTypePath) ? "": "\\") + s.FirstOrDefault()?.ScrapTypeName, "",
                    s.Sum(ss => ss.ScrapOccasionCount),
                    s.Sum(ss => ss.ScrapLoss), OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0
                ))
                .OrderByDescending(s => s.OS_ScrapsByArticle_ScrapLosses).Take(10).ToList();


        /// <summary>
        /// Filters orders by the child ids from GetPpIdsForFilter rather than the station id. It
        /// sums speed loss per product number as float and keeps the ten largest.
        /// </summary>
        public List<OS_LossPerArticle_Data__Src> OS_Top10SpeedLossesByArticle_Chart_Data => singleDataSource
            .GetOrdersDetailedInfo()
            ?.FilterByMachines(GetPpIdsForFilter())
            .Where(o => o.SpeedCalcLoss > 0)
            .GroupBy(o => o.ProductNumber)
            .Select(o => new OS_LossPerArticle_Data__Src(
                o.Key
                , o.Sum(oo => (float)oo.SpeedCalcLoss), OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0
            ))
            .OrderByDescending(s => s.OS_LossPerArticle_DurationInHours)
            .Take(10)
            .ToList();

        public List<OS_LossGroup_Data__Src> OS_GroupedLoss_Data
        {
            get
            {
                // Groups downtime types by internal group name and converts minute durations to
                // seconds, counting null as 0. For example, 2.5 minutes adds 150 seconds.
                var groupedLoss = OS_Losses_Data.OS_DTType_Data?.GroupBy(g => g.OS_DTType_Group_Name_Internal)
                    .Select(g => new OS_LossGroup_Data__Src(g.Key, g.First().OS_DTType_Group_Name,
                        g.Sum(gg => (gg.OS_DTType_TotalDuration_min ?? 0) * 60),
                        OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0
                        , g.Sum(gg => (int?)gg.OS_DTType_Occasions_Count) ?? 0
                    )).ToList() ?? new List<OS_LossGroup_Data__Src>();
                var speedLosses = singleDataSource
                    .GetOrdersDetailedInfo()?.FilterByMachines(GetPpIdsForFilter());

                // Adds the speed-loss entry only when the total is positive. It always has zero
                // occasions.
                if ((speedLosses?.Sum(s => s.SpeedCalcLoss) ?? 0) > 0)
                {
                    groupedLoss.Add(new OS_LossGroup_Data__Src("SpeedCalcLosses", "c_Performance",
                        speedLosses?.Sum(s => s.SpeedCalcLoss) ?? 0,
                        OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0,0));
                }

                // Each scrap path serves as both the key and the label of its group.
                var scrapsGroup = GetScrapsByArticles()?.GroupBy(s => s.ScrapTypePath)
                    .Select(g => new OS_LossGroup_Data__Src(g.Key, g.Key,
                        g.Sum(gg => gg.ScrapLoss), OS_Time_Distribution.M_Planned_Production_Time_Sec ?? 0,
                        g.Sum(gg => gg.ScrapOccasionCount)))
                    .ToList() ?? new List<OS_LossGroup_Data__Src>();


                if (scrapsGroup.Any())
                {
                    groupedLoss.AddRange(scrapsGroup);
                }

                return groupedLoss;
            }
        }

        /// <summary>
        /// The result is null when GetDtos returns null.
        /// </summary>
        public List<OS_Downtime_Data__Src> OS_DowntimeOccasions => singleDataSource.GetDtos(EntityType.operator_station)?.Select(d => new OS_Downtime_Data__Src(d)).ToList();
    }
}
