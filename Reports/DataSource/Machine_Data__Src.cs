/*
 * Gives one factory entity a view of report data. Each instance holds an id and an EntityType over
 * a shared SingleDataSource. Most methods fetch a dataset from the source, usually for this
 * instance's entity type, and narrow it to the id with FilterByMachine, FirstByMachine or
 * FilterByMachines. Change-over, production-time and amount rows are then folded into one record
 * by a mapper's Aggregate. Loss helpers sum DowntimeTypeStat durations by LossType, using a list
 * the caller passes or else GetDowntimeTypes. Name, colour and sort order come from the source's
 * ordered-name list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASLClient.Entities;
using ASLClient.Mapper;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.Data;

namespace BRATAFEN.BL.Reports.DataSource
{
#pragma warning disable 1591

    public class Machine_Data__Src : IMachineFilterable
    {
        /// <summary>
        /// Shared source that every getter reads from; this class never writes to it.
        /// </summary>
        internal SingleDataSource singleDataSource;
        /// <summary>
        /// Selects which per-entity dataset the source returns, and the level at which
        /// OsIdsForFilter starts its walk.
        /// </summary>
        internal ASLClient.Entities.EntityType entityType;
        private int id;
        /// <summary>
        /// No argument is checked here, so a null source only fails at the first getter call.
        /// </summary>
        public Machine_Data__Src(SingleDataSource singleDataSource, int id, EntityType type)
        {
            this.singleDataSource = singleDataSource;
            this.entityType = type;
            this.id = id;
        }

        /// <summary>
        /// Returns null when the source has no mean times for this entity type or no row for this
        /// id.
        /// </summary>
        internal MeanTime GetMeanTimes()
        {
            var meanTimes = singleDataSource.GetMeanTimes(entityType);
            return meanTimes?.FirstByMachine(id);
        }
        
        /// <summary>
        /// Supplies the id list for the methods that filter with FilterByMachines, and for
        /// GetDownTimeByLosstype. A new empty list is built on each call unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual List<int> GetIdsForFilter()
        {
            return new List<int>();
        }

        /// <summary>
        /// Walks the factory tree from machine groups to departments to operator stations and
        /// returns operator-station ids. Each access recomputes the result.
        /// </summary>
        private List<int> OsIdsForFilter {
            get
            {
                // An operator station is already at the target level, so the tree is not needed.
                if (entityType == EntityType.OperatorStation) { return new List<int>{id}; }
                var factoryStructure = singleDataSource.FactoryStructure;
                if (factoryStructure == null) { return new List<int>(); }
                // For a group, only the top node with this id is kept. Any other type keeps every
                // group.
                if (entityType == EntityType.MachineGroup) {
                    factoryStructure = factoryStructure?.Where(s => s.Id == id).ToList();
                }
            
                // select department nodes
                var departmentGroupings = factoryStructure?.SelectMany(s => s.Children).ToList();
                // For a department, only the matching department is kept. Types below department
                // keep all departments under the groups still selected.
                if (entityType == EntityType.Department) {
                    departmentGroupings = departmentGroupings?.Where(d => d.Id == id).ToList();
                }
                
                // select operator station nodes
                var prodPlaceLists = departmentGroupings?.SelectMany(d => d.Children).ToList();
                // Every non-machine type returns all stations left after the narrowing above. For
                // an unnarrowed type this is every station in the factory.
                if (entityType != EntityType.Machine)
                {
                    return prodPlaceLists?.Select(o => o.Id).ToList();
                }

                // A machine is found by searching each station's children for its id. For example,
                // machine 7 listed under station 3 yields station 3.
                var operatorStation = prodPlaceLists?.Where(o => o.Children.Select(p => p.Id).Contains(id)).FirstOrDefault();

                // If no station contains the machine, the list holds 0 rather than being empty.
                return new List<int> { operatorStation?.Id ?? 0 };
            }
        }

        public int Get_Id()
        {
            return id;
        }

        /// <summary>
        /// The four change-over getters differ only in the source period they read. Each one
        /// gathers every row for this id and merges them into one record keyed by the id.
        /// </summary>
        internal ChangeOverTime GetChangeOverTime()
        {
            var changeOverTimes = singleDataSource.GetChangeOverTimes(entityType);
            var data = changeOverTimes?.FilterByMachine(id).ToList();
            return ChangeOverTimeMapper.Aggregate(data, id);
        }

        internal ChangeOverTime GetChangeOverTimeLast12Months()
        {
            var changeOverTimes = singleDataSource.GetChangeOverTimesLast12Months(entityType);
            var data = changeOverTimes?.FilterByMachine(id).ToList();
            return ChangeOverTimeMapper.Aggregate(data, id);
        }

        internal ChangeOverTime GetChangeOverTimeLast4Weeks4WeeksAgo()
        {
            var changeOverTimes = singleDataSource.GetChangeOverTimesLast4Weeks4WeeksAgo(entityType);
            var data = changeOverTimes?.FilterByMachine(id).ToList();
            return ChangeOverTimeMapper.Aggregate(data, id);
        }

        internal ChangeOverTime GetChangeOverTimePrevWeek()
        {
            var changeOverTimes = singleDataSource.GetChangeOverTimesPrevWeek(entityType);
            var data = changeOverTimes?.FilterByMachine(id).ToList();
            return ChangeOverTimeMapper.Aggregate(data, id);
        }

        /// <summary>
        /// Reads OEE for the entity type passed in, which defaults to Machine, not for the
        /// instance's own entityType.
        /// </summary>
        internal Oee GetOee(EntityType machineType=EntityType.Machine)
        {
            var oeeData = singleDataSource.GetOee(machineType);
            return oeeData?.FirstByMachine(id);
        }

        internal RealProductionTime GetRealProductionTime()
        {
            var dataList = singleDataSource.GetRealProductionTime(entityType);
            var data = dataList?.FilterByMachine(id).ToList();
            return RealProductionTimeMapper.Aggregate(data, id);
        }

        internal RealProductionTime GetRealProductionTimeLast12Months()
        {
            var dataList = singleDataSource.GetRealProductionTimeLast12Months(entityType);
            var data = dataList?.FilterByMachine(id).ToList();
            return RealProductionTimeMapper.Aggregate(data, id);
        }

        internal RealProductionTime GetRealProductionTimeLast4Weeks4WeeksAgo()
        {
            var dataList = singleDataSource.GetRealProductionTimeLast4Weeks4WeeksAgo(entityType);
            var data = dataList?.FilterByMachine(id).ToList();
            return RealProductionTimeMapper.Aggregate(data, id);
        }

        internal RealProductionTime GetRealProductionTimePrevWeek()
        {
            var realTimePerWeek = singleDataSource.GetRealProductionTimePrevWeek(entityType);
            var data = realTimePerWeek?.FilterByMachine(id).ToList();
            return RealProductionTimeMapper.Aggregate(data, id);
        }

        /// <summary>
        /// Filters by the GetIdsForFilter list, not by this instance's id.
        /// </summary>
        internal TimeSpan GetDownTimeByLosstype(LossType lossType, List<DowntimeTypeStat> dtoList)
        {
            return singleDataSource.GetDownTimeByLosstypeAndMachines(lossType, GetIdsForFilter(), dtoList);
        }

        internal Amount GetAmount()
        {
            var amountData = singleDataSource.GetAmounts(entityType);
            var data = amountData?.FilterByMachine(id).ToList();
            // The source's system amount unit goes to the mapper along with the rows.
            return AmountMapper.Aggregate(data, id, singleDataSource.SystemAmountUnit);
        }

        internal Amount GetOeeAmount()
        {
            var oeeAmountData = singleDataSource.GetOeeAmounts(entityType);
            var data = oeeAmountData?.FilterByMachine(id).ToList();
            return AmountMapper.Aggregate(data, id, singleDataSource.SystemAmountUnit);
        }

        /// <summary>
        /// The order, shift, team and daily-order getters filter by the GetIdsForFilter list. They
        /// leave the id field unused.
        /// </summary>
        internal List<OrderSimple> GetOrders()
        {
            var orders = singleDataSource.GetOrders();
            return orders?.FilterByMachines(GetIdsForFilter());
        }
        
        internal List<OrderStat> GetOrdersDetailedInfo()
        {
            var detailedInfo = singleDataSource.GetOrdersDetailedInfo();
            return detailedInfo?.FilterByMachines(GetIdsForFilter());
        }

        internal List<OrderStat> GetOrdersDetailedInfoByMachineId()
        {
            var detailedInfo = singleDataSource.GetOrdersDetailedInfoByMachineId();
            return detailedInfo?.FilterByMachines(GetIdsForFilter());
        }

        internal Speed GetSpeed()
        {
            var speedData = singleDataSource.GetSpeeds(entityType);
            return speedData?.FirstByMachine(id);
        }

        internal List<DowntimeTypeStat> GetDowntimeTypes()
        {
            var dttList = singleDataSource.GetDowntimeTypes(entityType);
            return dttList?.FilterByMachine(id);
        }

        internal List<DowntimeTypeGroup> GetDowntimeGroups()
        {
            return singleDataSource.GetDowntimeGroups();
        }

        /// <summary>
        /// All four values are in seconds. When dtoList is null, each entry calls GetDowntimeTypes
        /// separately, so the downtime list is fetched four times.
        /// </summary>
        internal Dictionary<LossType, double> GetLossesSummaryDuration(List<DowntimeTypeStat> dtoList=null)
        {
            return new Dictionary<LossType, double>
            {
                [LossType.EquipmentFailure] = GetAvailabilityLossesTime(dtoList),
                [LossType.PrivateCause] = GetLossesTime(LossType.PrivateCause, dtoList),
                [LossType.Failure] = GetLossesTime(LossType.Failure, dtoList),
                [LossType.Setup] = GetLossesTime(LossType.Setup, dtoList)
            };
        }
        
        /// <summary>
        /// Sums only EquipmentFailure durations, in seconds. A null source list gives 0.
        /// </summary>
        internal double GetAvailabilityLossesTime(List<DowntimeTypeStat> dtoList=null)
        {
            var downtimeStats = dtoList ?? GetDowntimeTypes();
            return downtimeStats?
                .Where(dtt => dtt.LossType == LossType.EquipmentFailure)
                .SumTimeSpans(dtt => dtt.DowntimeTime).TotalSeconds ?? 0;
        }

        /// <summary>
        /// Same as the availability sum, but for any single loss type. For example, Setup stats of
        /// 10 and 20 minutes give 1800.
        /// </summary>
        internal double GetLossesTime(LossType loss, List<DowntimeTypeStat> dtoList=null)
        {
            var downtimeStats = dtoList ?? GetDowntimeTypes();
            return downtimeStats?.
                Where(dtt => dtt.LossType == loss).SumTimeSpans(dtt => dtt.DowntimeTime).TotalSeconds ?? 0;
        }

        /// <summary>
        /// Matches on Get_Id. The result is null if the name list is missing or has no entry for
        /// this id.
        /// </summary>
        protected string Name
        {
            get {
                var names = singleDataSource.GetOrderedNames(entityType);
                return names?.FirstOrDefault(name => name.Id == Get_Id())?.Name;
            }
        }

        protected string MachineColor
        {
            get {
                var names = singleDataSource.GetOrderedNames(entityType);
                return names?.FirstOrDefault(name => name.Id == Get_Id())?.Color;
            }
        }

        /// <summary>
        /// Gives the entity's position in the source's ordered names. The result is -1 when the id
        /// is absent and 0 when the list itself is null.
        /// </summary>
        public int CustomSortOrder
        {
            get {
                var names = singleDataSource.GetOrderedNames(entityType);
                return names?.FindIndex(name => name.Id == this.id) ?? 0;
            }
        }


        internal List<PeriodicData<Speed>> GetSpeedPeriodicData()
        {
            var speedPeriodicData = singleDataSource.GetSpeedPeriodicData();
            return speedPeriodicData?.FilterByMachine(id);
        }

        internal List<PeriodicData<Oee>> GetOeePeriodicData()
        {
            var oeeData = singleDataSource.GetOeePeriodicData();
            return oeeData?.FilterByMachine(id);
        }

        internal List<PeriodicData<Oee>> GetOeePeriodic3Weeks4WeeksAgoDataByWeek()
        {
            var oeeData = singleDataSource.GetOeePeriodic3Weeks4WeeksAgoDataByWeek();
            return oeeData?.FilterByMachine(id);
        }

        /// <summary>
        /// The id goes to the source, which does the narrowing, instead of being applied with
        /// FilterByMachine here.
        /// </summary>
        internal List<PeriodicData<Oee>> GetOeePeriodic12MonthsDataByMonth()
        {
            return singleDataSource.GetOeePeriodic12MonthsDataByMonth(id);
        }

        internal List<PeriodicData<List<DowntimeTypeStat>>> GetDTTypesPeriodicData()
        {
            var dttPeriodicData = singleDataSource.GetDTTypesPeriodicData();
            return dttPeriodicData?.FilterByMachine(id);
        }

        internal List<PeriodicData<RealProductionTime>> GetProductionTimePeriodicData()
        {
            var dataList = singleDataSource.GetProductionTimePeriodicData();
            return dataList?.FilterByMachine(id);
        }

        internal List<PeriodicData<OrderHistoryStat>> GetOrdersPeriodicData()
        {
            var dataList = singleDataSource.GetOrdersPeriodicData();
            return dataList?.FilterByMachine(id);
        }

        internal Lookup<DateTime, DowntimeTypeStat> GetDTTypesGroupedBySelectedPeriods()
        {
            var lookup = singleDataSource.GetDTTypesGroupedBySelectedPeriods();
            return SummarizeDttLookupGroupedBy(lookup);
        }

        /// <summary>
        /// Within each period, stats sharing a DTTypeId are merged by DowntimeTypeStatMapper into
        /// one. For example, a period holding two type-5 stats and one type-8 stat ends with two
        /// entries. A null lookup yields null.
        /// </summary>
        internal Lookup<DateTime, DowntimeTypeStat> SummarizeDttLookupGroupedBy(
            Lookup<DateTime, DowntimeTypeStat> lookup)
        {
            return lookup?.SelectMany(periodGrp =>
                    periodGrp.GroupBy(dtt => dtt.DTTypeId,
                        (dttypeId, list) => new KeyValuePair<DateTime, DowntimeTypeStat>(
                            periodGrp.Key,
                            DowntimeTypeStatMapper.Aggregate(list)
                        )
                    )
                )
                .ToLookup(pair => pair.Key, pair => pair.Value) as Lookup<DateTime, DowntimeTypeStat>;
        }

        /// <summary>
        /// Result is in hours. It uses the given production data, or fetches it when the argument
        /// is null. If no production time is available, the nullable subtraction is null and the
        /// result falls back to 0. For example, 10 hours minus 1.5 hours of setup gives 8.5.
        /// </summary>
        internal double GetProductionTimeExceptLosses(RealProductionTime realProdData, List<DowntimeTypeStat> dtoList)
        {
            var realProductionTime = (realProdData ?? GetRealProductionTime())?.RealProductionTimeInHours;
            var dtoLossesHour = GetOeeNonAvailabilityDtosLossesHour(dtoList);
            return realProductionTime - dtoLossesHour ?? 0d;
        }

        // DT Types (Or its Parent DT Type) with LossType Property in(6, 5, 4) = SetupLosses, PrivateLosses, FaultLosses
        internal double GetOeeNonAvailabilityDtosLossesHour(List<DowntimeTypeStat> dtoList)
        {
            // Keeps every loss type except EquipmentFailure and EquipmentPerformance and sums in
            // hours. A null list gives 0.
            var downtimeStats = dtoList ?? GetDowntimeTypes();
            return downtimeStats?
                .Where(dttype => dttype.LossType != LossType.EquipmentFailure
                              && dttype.LossType != LossType.EquipmentPerformance)
                .SumTimeSpans(dttype => dttype.DowntimeTime).TotalHours ?? 0;
        }

        /// <summary>
        /// Unlike GetAvailabilityLossesTime, this also requires IsEquipment and returns hours
        /// instead of seconds.
        /// </summary>
        internal double GetOeeEquipmentDtosLossesHour(List<DowntimeTypeStat> dtoList=null)
        {
            var downtimeStats = dtoList ?? GetDowntimeTypes();
            return downtimeStats?
                .Where(dttype => dttype.IsEquipment && dttype.LossType == LossType.EquipmentFailure)
                .SumTimeSpans(dttype => dttype.DowntimeTime).TotalHours ?? 0;
        }

        internal List<PeriodicData<ShiftStat>> GetShiftsDailyData()
        {
            var shiftsData = singleDataSource.GetShiftsDailyData();
            return shiftsData?.FilterByMachines(GetIdsForFilter());
        }

        internal List<PeriodicData<ShiftStat>> GetTeamsDailyData()
        {
            var teamsData = singleDataSource.GetTeamsDailyData();
            return teamsData?.FilterByMachines(GetIdsForFilter());
        }

        internal List<PeriodicData<OrderHistoryStat>> GetOrdersDailyData()
        {
            var dailyData = singleDataSource.GetOrdersDailyData();
            return dailyData?.FilterByMachines(GetIdsForFilter());
        }

        /// <summary>
        /// The three OEE period getters read datasets not keyed by entity type and take the first
        /// row for this id.
        /// </summary>
        internal Oee GetOEELast12Months()
        {
            var oeeDataList = singleDataSource.GetOEELast12Months();
            return oeeDataList?.FirstByMachine(id);
        }

        internal Oee GetOEELast4Weeks4WeeksAgo()
        {
            var oeeDataList = singleDataSource.GetOEELast4Weeks4WeeksAgo();
            return oeeDataList?.FirstByMachine(id);
        }

        internal Oee GetOEEPrevWeek()
        {
            var oeeDataList = singleDataSource.GetOEEPrevWeek();
            return oeeDataList?.FirstByMachine(id);
        }

        /// <summary>
        /// Scrap rows are matched against operator-station ids, so a machine's scrap is reported
        /// through its parent station.
        /// </summary>
        internal List<ScrapByArticle> GetScrapsByArticles()
        {
            var scrapsByArticles = singleDataSource.GetScrapsByArticles();
            return scrapsByArticles?.FilterByMachines(OsIdsForFilter);
        }

        internal List<ProductChangeoverStat> GetProductChangeoverData()
        {
            var prodChangeoverData = singleDataSource.GetProductChangeoverData();
            return prodChangeoverData?.FilterByMachine(id);
        }
    }
#pragma warning restore 1591
}
