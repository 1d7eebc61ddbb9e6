/*
 * Builds the report data for one production place from a shared SingleDataSource. The constructor
 * finds the place's record, and only for 17a reports fills the fixed subperiod lists (last 12
 * months, 4 weeks 4 weeks ago, previous week) and the weekly and monthly OEE series with their
 * summaries. For other reports it returns early, so those members stay null and
 * TotalTimePerDayFor17a stays 0. Most other properties build fresh helper objects on every read,
 * passing this instance so the helpers can query the same source. GetPeriodicDataList joins
 * per-period series that share period start dates into one row per period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASLClient.Entities;
using ASLClient.Mapper;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.DataSource.ChartItems;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data.PP_Custom_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data.PP_OEE_Data;
using BRATAFEN.BL.Reports.Entity;
using BRATAFEN.BL.Reports.Extension;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Production_Place_Data__Src : Machine_Data__Src
    {
        /// <summary>
        /// The place record is looked up before the 17a check. When GetProdplaceInfo returns null,
        /// prodPlace is null and the parse below falls back to 24.
        /// </summary>
        public Production_Place_Data__Src(SingleDataSource singleDataSource, int id) : base(singleDataSource, id, EntityType.ProdPlace)
        {
            var prodPlaces = singleDataSource.GetProdplaceInfo();
            var prodPlace  = prodPlaces?.FirstByMachine(Get_Id());

            IsReport17a = singleDataSource.Is17aReport;
            if (!IsReport17a)
                return;
            // The place's Notes text holds the hours per day. For example, "16" gives 16. A null
            // place or Notes, non-numeric text or an out-of-range number all throw inside
            // int.Parse, and the catch turns them into 24.
            try
            {
                TotalTimePerDayFor17a = IsReport17a ? int.Parse(prodPlace.Notes) : 24;
            }
            catch
            {
                TotalTimePerDayFor17a = 24;
            }

            // Each list holds exactly one subperiod. The same OEE getter is called once for each
            // of the three helper objects that take it.
            PP_Last12Months_Subperiod_Data = new List<PP_Subperiod_Data__Src>
            {
                new PP_Subperiod_Data__Src(
                    Name,
                    singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.Month,
                        singleDataSource.Date12MonthsStart,
                        singleDataSource.Date12MonthsEnd),
                    singleDataSource.Date12MonthsStart,
                    singleDataSource.Date12MonthsEnd,
                    new PP_OEE_Data__Src(this, GetOEELast12Months()),
                    new PP_Losses_Data__Src(this, GetOEELast12Months(), singleDataSource.GetDowntimeTypesLast12Months(entityType)),
                    new PP_Time_Distribution__Src(this, GetOEELast12Months(), GetRealProductionTimeLast12Months(), GetChangeOverTimeLast12Months(), singleDataSource.GetDowntimeTypesLast12Months(entityType)
                    ))
            };
            PP_Last4Weeks4WeeksAgo_Subperiod_Data = new List<PP_Subperiod_Data__Src>
            {
                new PP_Subperiod_Data__Src(
                    Name,
                    singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.Week,
                        singleDataSource.Date4Weeks4WeeksAgoStart,
                        singleDataSource.Date4Weeks4WeeksAgoEnd),
                    singleDataSource.Date4Weeks4WeeksAgoStart,
                    singleDataSource.Date4Weeks4WeeksAgoEnd, new PP_OEE_Data__Src(this, GetOEELast4Weeks4WeeksAgo()),
                    new PP_Losses_Data__Src(this, GetOEELast4Weeks4WeeksAgo(), singleDataSource.GetDowntimeTypesLast4Weeks4WeeksAgo(entityType)),
                    new PP_Time_Distribution__Src(this, GetOEELast4Weeks4WeeksAgo(), GetRealProductionTimeLast4Weeks4WeeksAgo(), GetChangeOverTimeLast4Weeks4WeeksAgo(), singleDataSource.GetDowntimeTypesLast4Weeks4WeeksAgo(entityType)
                    ))
            };
            // Unlike the two lists above, which pass the inherited entityType, the previous-week
            // downtime types are always requested with EntityType.ProdPlace.
            PP_PrevWeek_Subperiod_Data = new List<PP_Subperiod_Data__Src>
            {
                new PP_Subperiod_Data__Src(
                    Name,
                    singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.Week,
                        singleDataSource.DatePrevWeekStart,
                        singleDataSource.DatePrevWeekEnd),
                    singleDataSource.DatePrevWeekStart,
                    singleDataSource.DatePrevWeekEnd, new PP_OEE_Data__Src(this, GetOEEPrevWeek()),
                    new PP_Losses_Data__Src(this, GetOEEPrevWeek(), singleDataSource.GetDowntimeTypesPrevWeek(EntityType.ProdPlace)),
                    new PP_Time_Distribution__Src(this, GetOEEPrevWeek(), GetRealProductionTimePrevWeek(), GetChangeOverTimePrevWeek(), singleDataSource.GetDowntimeTypesPrevWeek(EntityType.ProdPlace)
                    ))
            };

            // Only the OEE series is passed, so its periods alone make up the rows.
            // GetAggregateData then reduces those rows to one summary row.
            PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data =
                GetPeriodicDataList(GetOeePeriodic3Weeks4WeeksAgoDataByWeek(), null, null, null, null);
            PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Summary =
                Periodic_Data__Src.GetAggregateData(PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data);
            PP_Last12Months_OEE_Periodic_ByMonth_Data =
                GetPeriodicDataList(GetOeePeriodic12MonthsDataByMonth(), null, null, null, null);
            PP_Last12Months_OEE_Periodic_ByMonth_Summary =
                Periodic_Data__Src.GetAggregateData(PP_Last12Months_OEE_Periodic_ByMonth_Data);
        }

        #region main properties

        /// <summary>
        /// Collects every distinct (start, end, name) period from the OEE, production-time, speed
        /// and order series, treating a null series as empty. Downtime-type periods are added only
        /// when their start date is not already known. Each period is then filled by matching
        /// entries on PeriodStart. OEE, production time and speed take the first match, or null
        /// when none matches. All matching downtime stats are flattened into one list, and all
        /// matching orders are collected. For example, if OEE covers weeks A and B and downtime
        /// covers B and C, the rows are A, B and C, and row C has null OEE.
        /// </summary>
        internal List<Periodic_Data__Src> GetPeriodicDataList(List<PeriodicData<Oee>> periodicOEEs, List<PeriodicData<List<DowntimeTypeStat>>> periodicDTTypes, 
            List<PeriodicData<RealProductionTime>> periodicProdTimes, List<PeriodicData<Speed>> periodicSpeeds,  List<PeriodicData<OrderHistoryStat>> periodicOrders)
        {
            // Tuple compares by value, so Union drops a period that appears in several series with
            // the same start, end and name.
            var periods = (periodicOEEs?.Select(oee => new Tuple<DateTime, DateTime, string>(oee.PeriodStart, oee.PeriodEnd, oee.PeriodName)) ??
                new List<Tuple<DateTime, DateTime, string>>()).Union(periodicProdTimes?.Select(rt => new Tuple<DateTime, DateTime, string>(rt.PeriodStart, rt.PeriodEnd, rt.PeriodName)) ??
                    new List<Tuple<DateTime, DateTime, string>>()).Union(periodicSpeeds?.Select(s => new Tuple<DateTime, DateTime, string>(s.PeriodStart, s.PeriodEnd, s.PeriodName)) ??
                        new List<Tuple<DateTime, DateTime, string>>()).Union(periodicOrders?.Select(o => new Tuple<DateTime, DateTime, string>(o.PeriodStart, o.PeriodEnd, o.PeriodName)) ??
                            new List<Tuple<DateTime, DateTime, string>>());

            // The snapshot keeps the start-date filter below fixed while periods is redefined. The
            // filter matches on start only, so a downtime entry that shares a start but has a
            // different end or name adds no row of its own.
            var knownPeriods = periods.ToList();
            IEnumerable<PeriodicData<List<DowntimeTypeStat>>> periodicNewData = periodicDTTypes?.Where(dtt => knownPeriods.All(p => p.Item1 != dtt.PeriodStart));
            periods = periods.Union(periodicNewData?.Select(o => new Tuple<DateTime,DateTime,string>(o.PeriodStart, o.PeriodEnd, o.PeriodName)) ??
                new List<Tuple<DateTime,DateTime,string>>());

            // When periodicDTTypes is null the downtime argument is null, not an empty list, while
            // null orders become an empty list.
            return periods?.Select(p => new Periodic_Data__Src(this, p.Item1, p.Item2, p.Item3,
                periodicOEEs?.Where(oee => oee.PeriodStart.Equals(p.Item1)).FirstOrDefault()?.Data,
                periodicDTTypes?.Where(dtt => dtt.PeriodStart.Equals(p.Item1)).SelectMany(dtt => dtt.Data?? new List<DowntimeTypeStat>()).ToList(),
                periodicProdTimes?.Where(pt => pt.PeriodStart.Equals(p.Item1)).FirstOrDefault()?.Data,
                periodicSpeeds?.Where(s => s.PeriodStart.Equals(p.Item1)).FirstOrDefault()?.Data,
                periodicOrders?.Where(order => order.PeriodStart.Equals(p.Item1)).Select( order => order.Data).ToList() ?? new List<OrderHistoryStat>())).ToList();
        }

        /// <summary>
        /// For a production place the filter is its own id. For any other level, the code walks the
        /// factory tree from site to department to operating station and narrows it at the level
        /// equal to entityType. It then returns the ids of the children of the remaining stations.
        /// For example, a department with id 5 yields the children of every station under
        /// department 5. A missing tree gives an empty list.
        /// </summary>
        protected override List<int> GetIdsForFilter()
        {
            if(entityType == EntityType.ProdPlace)
                return new List<int>{Get_Id()};

            var sites = singleDataSource.FactoryStructure;
            if (sites == null)
                return new List<int>();


            if (entityType == EntityType.Site)
                sites = sites.Where(s => s.Id == Get_Id()).ToList();

            var depts = sites.SelectMany(s => s.Children)?.ToList();

            if (entityType == EntityType.Dept)
                depts = depts?.Where(d => d.Id == Get_Id())?.ToList();

            var opstations = depts?.SelectMany(d => d.Children)?.ToList();

            if (entityType == EntityType.OpStation)
                opstations = opstations?.Where(o => o.Id == Get_Id())?.ToList();

            // A null station list gives null rather than an empty list, unlike the missing-tree
            // case above.
            if (opstations == null)
                return null;

            return opstations.SelectMany(o => o.Children).Select(p => p.Id).ToList();
        }

        /// <summary>
        /// Sums the hours of downtime types whose group loss type is LossType.None, which the
        /// planned-time chart adds to run time. It returns 0 when there are no losses or no
        /// downtime types.
        /// </summary>
        internal double GetProductionDtoTime()
        {
            return PP_Losses_Data?.PP_DTType_Data?.Where(dtt => dtt.PP_DTType_Group_Losstype_Id == (int)LossType.None)
                .Sum(dtt => dtt.PP_DTType_TotalDuration_h) ?? 0;
        }
        
        #endregion

        public bool UseSpeedInsteadOfCycleTimeSetting => singleDataSource.Settings.UseSpeedInsteadOfCycleTime;
        public bool IsUnitDesignationUsed => singleDataSource.IsUnitDesignationUsed;
        public string TimeUnitSetting => singleDataSource.Settings.TimeUnitCode;
        public int TimeCoeffSetting => singleDataSource.Settings.TimeUnitCoeff;

        #region specific properties

        /// <summary>
        /// True only when the shared source is a 17a report. It decides whether the constructor
        /// fills the 17a-only members.
        /// </summary>
        private bool IsReport17a { get; }
        /// <summary>
        /// Hours per day taken from the place's Notes, 24 when parsing fails, and 0 for reports
        /// that are not 17a.
        /// </summary>
        public int TotalTimePerDayFor17a { get; }
        
        /// <summary>
        /// Each read creates a new helper, so repeated reads repeat the underlying queries.
        /// </summary>
        public PP_OEE_Data__Src PP_OEE_Data => new PP_OEE_Data__Src(this);

        public PP_Time_Distribution__Src PP_Time_Distribution => new PP_Time_Distribution__Src(this);

        public PP_Produced_Amount_Distribution__Src PP_Produced_Amount_Distribution =>
            new PP_Produced_Amount_Distribution__Src(this);

        public PP_Orders_Data__Src PP_Orders_Data => new PP_Orders_Data__Src(this);

        /// <summary>
        /// The speed data uses the amount unit of a freshly built produced-amount distribution.
        /// </summary>
        public PP_Speed_Data__Src PP_Speed_Data => new PP_Speed_Data__Src(this, PP_Produced_Amount_Distribution.PP_Amount_Unit);

        public PP_Losses_Data__Src PP_Losses_Data => new PP_Losses_Data__Src(this);

        /// <summary>
        /// These three lists are set only for 17a reports, and null otherwise.
        /// </summary>
        public List<PP_Subperiod_Data__Src> PP_Last12Months_Subperiod_Data { get; }

        public List<PP_Subperiod_Data__Src> PP_Last4Weeks4WeeksAgo_Subperiod_Data { get; }

        public List<PP_Subperiod_Data__Src> PP_PrevWeek_Subperiod_Data { get; }

        /// <summary>
        /// Groups downtime types other than LossType.None for the chart, together with the real
        /// production hours, and keeps groups with positive duration. It then passes 16 and a
        /// factory to TakeTopAndOthers. The factory builds one grey item whose duration is the sum
        /// of the items it receives. If GetAllDttGroupsForChart returns null, the whole chain
        /// yields null.
        /// </summary>
        public List<PP_Losses_Chart_Data__Src> PP_Losses_Chart_Data =>
            singleDataSource
                .GetAllDttGroupsForChart(GetDowntimeTypes()?.Where(t => t.LossType != LossType.None).ToList(),
                    GetRealProductionTime()?.RealProductionTimeInHours,
                    (name, duration, color) => new PP_Losses_Chart_Data__Src(name, duration, color))?
                .Where(d => d.PP_DTtype_Group_Duration_hr > 0)?.ToList()
                .TakeTopAndOthers(16, dtt => dtt.PP_DTtype_Group_Duration_hr, others =>
                    new PP_Losses_Chart_Data__Src(singleDataSource.GlobalizationService.Translate("c_AllOthers"),
                        others.Sum(o => o.PP_DTtype_Group_Duration_hr), "#E5E3E3"));

        /// <summary>
        /// Availability losses and ungrouped types, in minutes, plus a run-time slice. Run time is
        /// production hours plus GetProductionDtoTime, times 60. For example, 2 h of production and
        /// 0.5 h of production downtime give 150.
        /// </summary>
        public List<PP_Planned_Production_Time_Distribution_Chart_Item>
            PP_Planned_Production_Time_Distribution_Data =>
            (PP_Losses_Data?.PP_DTType_Data?.Where(dtt => !dtt.PP_DTType_Group_Losstype_Id.HasValue || dtt.PP_DTType_Is_Availability_Loss)
                 .Select(dtt => new PP_Planned_Production_Time_Distribution_Chart_Item(dtt.PP_DTType_Name, dtt.PP_DTType_TotalDuration_min.GetValueOrDefault(), dtt.PP_DTType_Color))
                 .ToList() ?? new List<PP_Planned_Production_Time_Distribution_Chart_Item>())
            .Concat(new List<PP_Planned_Production_Time_Distribution_Chart_Item>
            {
                new PP_Planned_Production_Time_Distribution_Chart_Item(
                    singleDataSource.GlobalizationService.Translate("c_RunTime"),
                    (PP_Time_Distribution.PP_Production_Time_hr.GetValueOrDefault() + GetProductionDtoTime()) * 60,
                    singleDataSource.Selection.Settings.ExecutionTimeColor)
            }).ToList();

        /// <summary>
        /// Other downtime is the availability loss minus the equipment downtime hours. For example,
        /// 3 h of loss and 1 h of equipment downtime give 2 h. With 3.5 h of equipment downtime the
        /// value is -0.5, and the final filter drops it along with any zero slice.
        /// </summary>
        public List<PP_Scheduled_Time_Distribution_Chart_Item> PP_Scheduled_Time_Distribution_Data =>
            new List<PP_Scheduled_Time_Distribution_Chart_Item>
            {
                new PP_Scheduled_Time_Distribution_Chart_Item(
                    singleDataSource.GlobalizationService.Translate("c_ProductionTime"),
                    PP_Time_Distribution.PP_Production_Time_hr.GetValueOrDefault(),
                    singleDataSource.Selection.Settings.ExecutionTimeColor),
                new PP_Scheduled_Time_Distribution_Chart_Item(
                    singleDataSource.GlobalizationService.Translate("c_MachineDowntime"),
                    GetOeeEquipmentDtosLossesHour(),
                    singleDataSource.Selection.Settings.UncodedDTOColor),
                new PP_Scheduled_Time_Distribution_Chart_Item(
                    singleDataSource.GlobalizationService.Translate("c_NonCoveredTime"),
                    PP_Time_Distribution.PP_Excluded_from_OEE_time_hr,
                    Entity.Color.ToHexString(System.Drawing.Color.Black)),
                new PP_Scheduled_Time_Distribution_Chart_Item(
                    singleDataSource.GlobalizationService.Translate("c_OtherDowntime"),
                    PP_Losses_Data.PP_Availability_Loss_Time_hr - GetOeeEquipmentDtosLossesHour(),
                    Entity.Color.ToHexString(System.Drawing.Color.Gray))
            }.Where(t => t.PP_Scheduled_Time_Distribution_Data_Value > 0).ToList();

        /// <summary>
        /// Null unless the selection divides time into periods. Each read rebuilds
        /// PP_Periodic_Data.
        /// </summary>
        public PP_Summary_Periodic_Data__Src PP_Summary_Periodic_Data => 
            singleDataSource.Selection.Specification.HasTimePeriodDivision ? new PP_Summary_Periodic_Data__Src(PP_Periodic_Data) : null;

        public PeriodicGroupData_For_5a PP_Periodic_Data_For_5a =>
            singleDataSource.Selection.Specification.HasTimePeriodDivision ? new PeriodicGroupData_For_5a(PP_Periodic_Data) : null;

        /// <summary>
        /// Joins the daily shift, team and order series into one row per distinct period. A null
        /// series is skipped. When shifts are null, the first non-null series after it seeds the
        /// period list through the ?? branches.
        /// </summary>
        public List<PP_Daily_Data__Src> PP_Daily_Data
        {
            get
            {
                var dailyShifts = GetShiftsDailyData();
                var dailyTeams = GetTeamsDailyData();
                var dailyOrders = GetOrdersDailyData();

                IEnumerable<Tuple<DateTime, DateTime, string>> periods = dailyShifts
                    ?.Select(shift => new Tuple<DateTime, DateTime, string>(shift.PeriodStart, shift.PeriodEnd, shift.PeriodName));
                if (dailyTeams != null)
                {
                    periods = periods?.Union(
                                  dailyTeams.Select(team => new Tuple<DateTime, DateTime, string>(team.PeriodStart, team.PeriodEnd, team.PeriodName))) ??
                              dailyTeams.Select(team => new Tuple<DateTime, DateTime, string>(team.PeriodStart, team.PeriodEnd, team.PeriodName));
                }

                if (dailyOrders != null)
                {
                    periods = periods?.Union(
                                  dailyOrders.Select(order =>
                                      new Tuple<DateTime, DateTime, string>(order.PeriodStart, order.PeriodEnd,
                                          order.PeriodName))) ??
                              dailyOrders.Select(order =>
                                  new Tuple<DateTime, DateTime, string>(order.PeriodStart, order.PeriodEnd, order.PeriodName));
                }

                // Each day gets every shift, team and order entry whose start equals the day's
                // start. With all three series null, the result is an empty list.
                return periods?.Select(p => new PP_Daily_Data__Src(this, p.Item1, p.Item2, p.Item3,
                    dailyShifts?.Where(shift => shift.PeriodStart.Equals(p.Item1)).Select(shift => shift.Data).ToList() ?? new List<ShiftStat>(),
                    dailyTeams?.Where(team => team.PeriodStart.Equals(p.Item1)).Select(team => team.Data).ToList() ?? new List<ShiftStat>(),
                    dailyOrders?.Where(order => order.PeriodStart.Equals(p.Item1)).Select(order => order.Data).ToList() ?? new List<OrderHistoryStat>()
                    )).ToList() ?? new List<PP_Daily_Data__Src>();
            }
        }

        /// <summary>
        /// Only team-days with a positive OEE produced amount appear. A null Data counts as 0, so
        /// it is left out.
        /// </summary>
        public List<PP_Daily_Team_Chart_Data__Src> PP_Daily_Team_Chart_Data
        {
            get
            {
                var dailyTeams = GetTeamsDailyData();

                return dailyTeams?.Where(team => (team.Data?.ProducedAmountOEE ?? 0) > 0)
                           .Select(team => new PP_Daily_Team_Chart_Data__Src(team.Data, team.PeriodName, team.PeriodStart)).ToList()
                       ?? new List<PP_Daily_Team_Chart_Data__Src>();
            }
        }

        /// <summary>
        /// These series and summaries are set only in the 17a constructor path, and null otherwise.
        /// </summary>
        public List<Periodic_Data__Src> PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data { get; }
        public Periodic_Data__Src PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Summary { get; }
        public List<Periodic_Data__Src> PP_Last12Months_OEE_Periodic_ByMonth_Data { get; }
        public Periodic_Data__Src PP_Last12Months_OEE_Periodic_ByMonth_Summary { get; }

        /// <summary>
        /// Calls all five periodic getters on every read and merges them through
        /// GetPeriodicDataList.
        /// </summary>
        public List<Periodic_Data__Src> PP_Periodic_Data =>
            GetPeriodicDataList(GetOeePeriodicData(), GetDTTypesPeriodicData(), GetProductionTimePeriodicData(), GetSpeedPeriodicData(), GetOrdersPeriodicData());

        public List<ProductChangeoverStat> PP_Product_Changeover_Data => GetProductChangeoverData();

        /// <summary>
        /// Skips null stats and stats without changeovers, flattens the rest into one list and
        /// aggregates it. A null changeover list passes null to Aggregate.
        /// </summary>
        public ProductChangeover PP_Product_Changeover_Summary =>
            ProductChangeoverMapper.Aggregate(PP_Product_Changeover_Data?.Where(pc => pc != null && pc?.Changeovers != null)
                .SelectMany(pc => pc?.Changeovers).ToList());

        /// <summary>
        /// Falls back to looking up the place by id when Name is null.
        /// </summary>
        public string PP_ProductionPlace_Name =>
            Name ?? singleDataSource.GetProdPlaceById(Get_Id()).Name;

        /// <summary>
        /// Keeps only alarms whose ProdPlaceId equals this place's id. It is null when the source
        /// returns no alarm list.
        /// </summary>
        public List<PP_Alarm_Data__Src> PP_Alarm_Data =>
            singleDataSource.GetAlarmsByPP()?
                .Where(p => p.ProdPlaceId == Get_Id())
                .Select(a => new PP_Alarm_Data__Src(a)).ToList();

        public string PP_ProductionPlace_Color => MachineColor;

        /// <summary>
        /// Downtime occasions are always requested for EntityType.ProdPlace and wrapped one to one.
        /// A null source result gives null.
        /// </summary>
        public List<PP_Downtime_Data__Src> PP_DowntimeOccasions => singleDataSource.GetDtos(EntityType.ProdPlace)?.Select(d => new PP_Downtime_Data__Src(d)).ToList();

        #endregion
    }
}
