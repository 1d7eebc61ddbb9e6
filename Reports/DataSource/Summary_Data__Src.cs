/*
 * Supplies summary-level report data for the selected period by wrapping one SingleDataSource and
 * reading all data through it. Some members pass queries straight through. Others compute totals
 * from downtime types, OEE and scrap lists. Sub-report objects such as the OEE, time distribution,
 * losses and subperiod sources receive this instance or slices of its data. Periodic OEE figures
 * for all production places are merged by period start. Properties build new result objects on
 * every read instead of storing them, so repeated reads repeat the underlying queries and
 * aggregation.
 */
using ASLClient.Entities;
using ASLClient.Mapper;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource.Structure;
using BRATAFEN.BL.Reports.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Aggregate type data source for total values for selected period.
    /// </summary>
    public class Summary_Data__Src
    {
        /// <summary>
        /// The only state besides the unit settings; every query, setting, translation and
        /// production place list is reached through it.
        /// </summary>
        internal readonly SingleDataSource singleDataSource;

        /// <summary>
        /// The source must be non-null and expose a GlobalizationService, because the name is
        /// translated here during construction.
        /// </summary>
        internal Summary_Data__Src(SingleDataSource singleDataSource)
        {
            this.singleDataSource = singleDataSource;
            // Translated once, so S_Name keeps the language that was active when this object was
            // created.
            S_Name = singleDataSource.GlobalizationService.Translate("c_Summary");
        }

        #region Single aggregate type data through external calls (without grouping by PP)

        /// <summary>
        /// The members in this region hand results through unchanged and do no regrouping per
        /// production place.
        /// </summary>
        internal List<Speed> GetSpeeds() => singleDataSource.GetSpeeds();

        /// <summary>
        /// A property, but it calls GetGroupedSpeed again on each read.
        /// </summary>
        internal Speed Speed => singleDataSource.GetGroupedSpeed();

        /// <summary>
        /// The two order queries differ only in the source method called; this one is the
        /// machine-id variant.
        /// </summary>
        internal List<OrderStat> GetOrdersDetailedInfoByMachineId() => singleDataSource.GetOrdersDetailedInfoByMachineId();
        internal List<OrderStat> GetOrdersDetailedInfo() => singleDataSource.GetOrdersDetailedInfo();

        internal List<Amount> GetOeeAmount() => singleDataSource.GetOeeAmounts();

        internal List<Amount> GetAmount() => singleDataSource.GetAmounts();

        internal List<Oee> GetOee() => singleDataSource.GetOee();

        internal List<ArticleStat> GetArticleStatisticsData() => singleDataSource.GetArticleStatisticsData();

        internal List<OrderStat> GetOrdersStatisticsData() => singleDataSource.GetOrdersStatisticsList();

        /// <summary>
        /// Invoke SummarizeOeeLookupByPeriod for source lookup.
        /// This method is used, when OEE data source is well-known
        /// </summary>
        /// <param name="lookup">Source lookup with data</param>
        /// <returns>Lookup on periodic grouping</returns>
        internal Dictionary<DateTime, Tuple<string, Oee>> SummarizeOeeLookupByPeriod(Lookup<DateTime, Tuple<string, Oee>> lookup)
            => lookup?.ToDictionary(
                    pair => pair.Key,
                    pair => Tuple.Create(
                                pair.First().Item1,
                                OeeMapper.Aggregate(
                                    pair.Select(tuple => tuple.Item2).ToList()
                                )
                            )
                );

        /// <summary>
        /// Get Oee data grouped by period according to selections from LogBook.
        /// </summary>
        /// <returns>Dictionary on periodic grouping</returns>
        internal Dictionary<DateTime, Tuple<string, Oee>> GetOeeGroupedBySelectedPeriods()
            => SummarizeOeeLookupByPeriod(singleDataSource.GetOeeGroupedBySelectedPeriods());

        /// <summary>
        /// Get Oee data grouped by period according to selected PeriodicSelectionType state.
        /// </summary>
        /// <returns>Lookup on the periodic grouping.</returns>
        internal Dictionary<DateTime, Tuple<string, Oee>> GetOeeGroupedByPeriods(PeriodicSelectionType type)
            => SummarizeOeeLookupByPeriod(singleDataSource.GetOeeGroupedByPeriods(type));
        
        /// <summary>
        /// Invoke method for aggregation on DowntimeType source data.
        /// </summary>
        /// <param name="lookup">Source lookup with data</param>
        /// <returns>Lookup on periodic grouping of aggregated DTTS</returns>
        internal Lookup<DateTime, DowntimeTypeStat> SummarizeDttLookupGroupedBy(Lookup<DateTime, DowntimeTypeStat> lookup)
            => lookup?.SelectMany(
                        periodGrp =>        // for each period get data
                            periodGrp.GroupBy(dtt => dtt.DTTypeId).Select(   //per DTT
                                        ppGrp => new KeyValuePair<DateTime, DowntimeTypeStat>(
                                                    periodGrp.Key,
                                                    DowntimeTypeStatMapper.Aggregate(ppGrp.ToList())    //aggregate per DTT per period
                                                )
                                    )
                    )
                .ToLookup(pair => pair.Key, pair => pair.Value) as Lookup<DateTime, DowntimeTypeStat>;   //lookup per DTT per Period


        /// <summary>
        /// Get aggregation on downtime type data grouped by period according to selected PeriodicSelectionType state.
        /// </summary>
        /// <returns>Summarized lookup on the periodic grouping.</returns>
        internal Lookup<DateTime, DowntimeTypeStat> GetDTTypesGroupedByPeriods(PeriodicSelectionType type) 
            => SummarizeDttLookupGroupedBy(singleDataSource.GetDTTypesGroupedByPeriods(type));

        /// <summary>
        /// Get aggregation on downtime type data grouped by period according to selections from LogBook.
        /// </summary>
        /// <returns>Summarized lookup on the periodic grouping.</returns>
        internal Lookup<DateTime, DowntimeTypeStat> GetDTTypesGroupedBySelectedPeriods() 
            => SummarizeDttLookupGroupedBy(singleDataSource.GetDTTypesGroupedBySelectedPeriods());        
        
        /// <summary>
        /// Get OEE amounts for last 6 months to LogBookEntryDate (inclusevly)
        /// </summary>
        internal List<Oee> GetOEELast6Months() => singleDataSource.GetOEELast6Months();

        /// <summary>
        /// Get DowntimeTypes for last 6 months to LogBookEntryDate (inclusevly)
        /// </summary>
        internal List<DowntimeTypeStat> GetDttsLast6Months() => singleDataSource.GetDttsLast6Months();

        /// <summary>
        /// Simply groups losses by losses type and for sums their downtimes.
        /// </summary>
        internal TimeSpan GetDownTimeByLosstype(LossType losstype, List<DowntimeTypeStat> dtoList=null) 
            => singleDataSource.GetDownTimeByLosstypeAndProdplace(losstype,0,dtoList);

        #endregion

        #region Single aggregate type data through internally calculated values from external calls

        /// <summary>
        /// Pass-through; the change-over list is not filtered or summed here.
        /// </summary>
        internal List<ChangeOverTime> GetChangeOverTime() => singleDataSource.GetChangeOverTimes();

        internal List<RealProductionTime> GetRealProductionTime() => singleDataSource.GetRealProductionTime();

        /// <summary>
        /// Values are in seconds. Each entry calls its own getter, so the downtime type list is
        /// fetched three times per call.
        /// </summary>
        internal Dictionary<LossType, double> GetLossesSummaryDuration() => new Dictionary<LossType, double>() 
            {
                { LossType.Availability, GetAvailabilityLossesTime() },
                { LossType.Performance, GetPerformanceLossesTime() },
                { LossType.Quality, GetQualityLossesTime() },
            };

        /// <summary>
        /// Sums TotalSeconds of the availability-loss entries. For example, entries of 90 s and 30
        /// min give 1890. A null list gives 0, and so does a list with no availability entries.
        /// </summary>
        internal double GetAvailabilityLossesTime() 
            => singleDataSource.GetDowntimeTypes()?.Where(dtt => dtt.LossType == LossType.Availability).Sum(dtt => dtt.DowntimeTime.TotalSeconds) ?? 0;

        /// <summary>
        /// Works like the availability total but selects performance losses; a null list gives 0.
        /// </summary>
        internal double GetPerformanceLossesTime()
            => singleDataSource.GetDowntimeTypes()?.Where(dtt => dtt.LossType == LossType.Performance)
                .Sum(dtt => dtt.DowntimeTime.TotalSeconds) ?? 0;

        /// <summary>
        /// Works like the availability total but selects quality losses; a null list gives 0.
        /// </summary>
        internal double GetQualityLossesTime()
            => singleDataSource.GetDowntimeTypes()?.Where(dtt => dtt.LossType == LossType.Quality)
                .Sum(dtt => dtt.DowntimeTime.TotalSeconds) ?? 0;

        /// <summary>
        /// Returns null only when the list is null. An empty list gives 0 hours. Entries of 2.5 and
        /// 1.5 hours give 4.
        /// </summary>
        internal double? GetRealProductionTimeInHour() 
            => singleDataSource.GetRealProductionTime()?.Sum(rpt => rpt.RealProductionTimeInHours);

        /// <summary>
        /// Scrap amounts aggregated by operator station (for PP this level is aggregated automatically)
        /// </summary>
        public List<ScrapStatistics> GetScrapAmounts() => singleDataSource.GetScrapInfo();
        /// <summary>
        /// Flattens the Value collection of each element into one list. Entries that repeat across
        /// elements are not merged here; S_ScrapType_Data removes them.
        /// </summary>
        public List<ScrapStatistics> GetScrapAmountsByPp()
        {
            // Null from the source is passed on as null and is not replaced by an empty list.
            var scraps = singleDataSource.GetScrapInfoByPpOrOs();
            if (scraps == null)
                return null;

            return scraps.SelectMany(s => s.Value).ToList();
        }
        #endregion

        #region Limited data source

        /// <summary>
        /// Fixed at construction from the translated summary caption.
        /// </summary>
        public string S_Name { get; }
        /// <summary>
        /// Set by the caller. AmountUnit falls back to it whenever a single shared unit cannot be
        /// used.
        /// </summary>
        public string SystemAmountUnit { get; set; }
        /// <summary>
        /// When false, AmountUnit always returns SystemAmountUnit, whatever units the OEE amounts
        /// carry.
        /// </summary>
        public bool IsUnitDesignationUsed { get; set; }
        /// <summary>
        /// Read from the source settings on each access, so it follows later changes to the
        /// settings.
        /// </summary>
        public bool UseSpeedInsteadOfCycleTimeSetting => singleDataSource.Settings.UseSpeedInsteadOfCycleTime;
        /// <summary>
        /// Receives this instance so the OEE source can query this summary.
        /// </summary>
        public S_OEE_Data__Src S_OEE_Data => new S_OEE_Data__Src(this);

        public S_Time_Distribution__Src S_Time_Distribution => new S_Time_Distribution__Src(this);

        public S_Produced_Amount_Distribution__Src S_Produced_Amount_Distribution => new S_Produced_Amount_Distribution__Src(this);

        public S_Speed_Data__Src S_Speed_Data => new S_Speed_Data__Src(this);

        /// <summary>
        /// Unlike its siblings, this source gets only the notes list and not this instance.
        /// </summary>
        public S_LogBook_Notes_Summary_Data__Src S_LogBook_Notes_Summary_Data => new S_LogBook_Notes_Summary_Data__Src(this.singleDataSource.GetLogBookNotesList());

        /// <summary>
        /// Passes each operator station's planned production hours as the weight selector, with a
        /// missing value counting as 0. A null result from the averaging becomes 0.
        /// </summary>
        public double AverageWeightedByPlannedProdTimeOsData(Func<Operator_Station_Data__Src, double?> getKpi)
            => singleDataSource.Operator_Station_Data.AverageKpiWeightedBy(getKpi, os => os.OS_Time_Distribution.OS_Planned_Production_Time_hr ?? 0) ?? 0;

        /// <summary>
        /// Same weighting as the operator station version, applied to site data and site planned
        /// production hours.
        /// </summary>
        public double AverageWeightedByPlannedProdTimeSiteData(Func<Site_Data__Src, double?> getKpi)
            => singleDataSource.Site_Data.AverageKpiWeightedBy(getKpi, s => s.Site_Time_Distribution.Site_Planned_Production_Time_hr ?? 0) ?? 0;

        /// <summary>
        /// Builds one item per distinct DTTypeId. Each item receives the whole list, its own id and
        /// the total planned production time, so it can work out its own figures and share. Items
        /// are ordered longest downtime first.
        /// </summary>
        internal List<S_DTType_Data__Src> GetDtTypesData(List<DowntimeTypeStat> dtTypes = null)
        {
            // A list passed in takes priority over the source's list. If both are null, an empty
            // list is returned, not null.
            var dttypes = dtTypes ?? singleDataSource.GetDowntimeTypes();
            if (dttypes is null)
            {
                return new List<S_DTType_Data__Src>();
            }

            // Total planned production time in seconds over all OEE entries, or 0 when there is no
            // OEE data.
            var plannedProductionTime = GetOee()?.Sum(oee => oee.PlanProdTimeInSeconds) ?? 0;
            // For example, entries with type ids 3, 3 and 5 give two items, one for id 3 and one
            // for id 5.
            return dttypes.GroupBy(dtt => dtt.DTTypeId)
                .Select(dtt => new S_DTType_Data__Src(dtt.Key, dttypes, plannedProductionTime))
                .OrderByDescending(dt => dt.S_Downtime_Duration_min)
                .ToList();
        }

        /// <summary>
        /// Uses the same list selection as GetDtTypesData.
        /// </summary>
        internal List<S_DTType_Data__Src> GetAvailabilityDtTypesData(List<DowntimeTypeStat> dtTypes = null)
        {
            var data = GetDtTypesData(dtTypes);
            // Keeps only availability-loss types with a positive duration. A type at 0 minutes is
            // dropped, and the rest stay longest first.
            return data?.Where(dtt => dtt.S_DTType_Is_Availability_Loss && dtt.S_Downtime_Duration_min > 0)
                .OrderByDescending(dtt => dtt.S_Downtime_Duration_min)
                .ToList() ?? new List<S_DTType_Data__Src>();
        }

        /// <summary>
        /// A new object on each read, built from the current downtime types and OEE of the whole
        /// period.
        /// </summary>
        public S_Losses_Data__Src S_Losses_Data
        {
            get
            {
                // Passes this instance together with the period's downtime types and OEE.
                return new S_Losses_Data__Src(this, singleDataSource.GetDowntimeTypes(), singleDataSource.GetOee());
            }
        }

        /// <summary>
        /// Returns null when no chart groups are produced.
        /// </summary>
        public List<S_Losses_Chart_data__Src> S_Losses_Chart_data
        {
            get
            {
                // The lambda lets the group builder create chart items directly. The real
                // production time may be null when no production time data exists.
                var data = singleDataSource.GetAllDttGroupsForChart(singleDataSource.GetDowntimeTypes(), GetRealProductionTimeInHour(),
                    (name, duration, color) => new S_Losses_Chart_data__Src(name, duration, color));

                //No data available
                if (data == null)
                    return null;

                //filter out groups without duration
                var dataInRange = data.Where(d => d.S_DTtype_Group_Duration_hr > 0).ToList();

                //No data available
                if (dataInRange == null)
                    return null;

                // Caps the chart at 16 entries ranked by hours. The callback turns the items it is
                // given into one translated "all others" entry, with their summed hours and a
                // fixed grey colour.
                return dataInRange
                    .TakeTopAndOthers(16, dtt => dtt.S_DTtype_Group_Duration_hr,
                        others => new S_Losses_Chart_data__Src(singleDataSource.GlobalizationService.Translate("c_AllOthers"), others.Sum(o => o.S_DTtype_Group_Duration_hr), "#E5E3E3"));
            }
        }

        /// <summary>
        /// Scrap amounts summarized per scrap type, ordered by scrapped amount.
        /// </summary>
        public List<S_ScrapType_Data__Src> S_ScrapType_Data
        {
            // Returns null when the source has no scrap list, and otherwise a list ordered by
            // scrapped amount, largest first.
            get
            {

                // The pipeline below drops entries without a scrap type. It then keeps only the
                // first entry for each operator station and type pair before grouping by type. For
                // example, station 1 with type 4 listed twice at 10 each counts 10, not 20.
                var allScrapAmounts = GetScrapAmountsByPp();
                if (allScrapAmounts == null)
                    return null;

                //filter not empty scrap types
                var data = allScrapAmounts
                    .Where(scrap => scrap.ScrapType_Id.HasValue);
                if (data == null)
                    return null;

                //to single entry per op/pp and type
                var wideData = data.GroupBy(scrap => new { scrap.OperatorStation_Id, scrap.ScrapType_Id })
                    .Select(group => group.FirstOrDefault())
                    .ToList();
                if (wideData == null)
                    return null;

                // Each scrap type group is turned into one item by CreateScrapTypeData, which sums
                // it, and the items are ordered by scrapped amount.
                return wideData.GroupBy(scrap => scrap.ScrapType_Id)
                    .Select(CreateScrapTypeData)
                    .OrderByDescending(s => s.S_ScrapType_Scrapped_Amount)
                    .ToList();
            }
        }

        /// <summary>
        /// Keeps the amount order of S_ScrapType_Data but moves the auto-scrapped type to the end
        /// of the list.
        /// </summary>
        public List<S_ScrapType_Chart_Data__Src> S_ScrapType_Chart_Data_For_7a
        {
            get
            {
                // Read once, because every read of S_ScrapType_Data reruns the whole scrap
                // pipeline.
                var scraptypes = S_ScrapType_Data;
                // When scraptypes is null, the null-conditional chain ends the whole expression
                // with null, so no Concat runs.
                var data = scraptypes?.Where(s => s.S_ScrapType_Id != ScrapStat.AutoScrappedTypeId)
                                     .Select(s => new S_ScrapType_Chart_Data__Src(s))
                                     .Concat(scraptypes?.Where(s => s.S_ScrapType_Id == ScrapStat.AutoScrappedTypeId).Select(s => new S_ScrapType_Chart_Data__Src(s)))
                                     .ToList();

                // Callers get an empty list instead of null.
                return data ?? new List<S_ScrapType_Chart_Data__Src>();
            }
        }

        /// <summary>
        /// The unit of the produced amounts, if all of them share one unit and unit designation is used, otherwise the system amount unit
        /// </summary>
        public string AmountUnit
        {
            // For example, OEE amount units of "kg" and "kg" give "kg". Units "kg" and "m" give
            // SystemAmountUnit, and so does an empty or null amount list.
            get
            {
                // The OEE amounts are fetched anew on each read of this property.
                var oeeAmounts = GetOeeAmount();
                // Distinct is lazy, so both Count and First below enumerate the amounts again.
                var oeeAmountUnits = oeeAmounts?.Select(a => a.Units).Distinct();
                // Requires exactly one distinct unit; a count of 0 or more than 1 falls back to
                // the system unit.
                if(!IsUnitDesignationUsed || oeeAmountUnits == null || oeeAmountUnits.Count() != 1)
                    return SystemAmountUnit;    //default amount designation
                return oeeAmountUnits.First();  //specific amount designation
            }
        }

        /// <summary>
        /// A new chart source on each read, built on this instance.
        /// </summary>
        public S_OEE_Chart_Data__Src S_OEE_Chart_Data => new S_OEE_Chart_Data__Src(this);

        /// <summary>
        /// Production places that are null, or whose weekly list is null, add nothing. Entries with
        /// the same PeriodStart are merged, so three places reporting the same three weeks give
        /// three aggregated entries.
        /// </summary>
        public List<Periodic_Data__Src> S_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data
            //aggregate data of all PPs by period
            => singleDataSource.Production_Place_Data.SelectMany(pp => pp?.PP_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data ?? new List<Periodic_Data__Src>())
                .GroupBy(e => e.PeriodStart)
                .Select(p => Periodic_Data__Src.GetAggregateData(p.ToList()))
                .ToList();

        /// <summary>
        /// Aggregates the already merged weekly entries into one value, recomputing that list on
        /// each read.
        /// </summary>
        public Periodic_Data__Src S_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Summary => Periodic_Data__Src.GetAggregateData(S_Last3Weeks4WeeksAgo_OEE_Periodic_ByWeek_Data);

        /// <summary>
        /// Same merge as the weekly data, applied to each production place's monthly list.
        /// </summary>
        public List<Periodic_Data__Src> S_Last12Months_OEE_Periodic_ByMonth_Data
            //aggregate data of all PPs by period
            => singleDataSource.Production_Place_Data.SelectMany(pp => pp?.PP_Last12Months_OEE_Periodic_ByMonth_Data ?? new List<Periodic_Data__Src>())
                .GroupBy(e => e.PeriodStart)
                .Select(p => Periodic_Data__Src.GetAggregateData(p.ToList()))
                .ToList();
        

        /// <summary>
        /// Aggregates the merged monthly entries into one value, recomputing them on each read.
        /// </summary>
        public Periodic_Data__Src S_Last12Months_OEE_Periodic_ByMonth_Summary => Periodic_Data__Src.GetAggregateData(S_Last12Months_OEE_Periodic_ByMonth_Data);

        /// <summary>
        /// A one-item list for the previous week, named by the week period names between its start
        /// and end dates. Previous-week OEE is requested three times and downtime types twice.
        /// </summary>
        public List<S_Subperiod_Data__Src> S_PrevWeek_Subperiod_Data => new List<S_Subperiod_Data__Src>
                {
                    new S_Subperiod_Data__Src(
                        singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.week, singleDataSource.DatePrevWeekStart, singleDataSource.DatePrevWeekEnd),
                        singleDataSource.DatePrevWeekStart,
                        singleDataSource.DatePrevWeekEnd,
                        new S_OEE_Data__Src(this, singleDataSource.GetOEEPrevWeek()),
                        new S_Losses_Data__Src(this, singleDataSource.GetDowntimeTypesPrevWeek(), singleDataSource.GetOEEPrevWeek()),
                        new S_Time_Distribution__Src(this, singleDataSource.GetOEEPrevWeek(), singleDataSource.GetChangeOverTimesPrevWeek(), singleDataSource.GetDowntimeTypesPrevWeek(), singleDataSource.GetRealProductionTimePrevWeek())
                        )
                };
        /// <summary>
        /// Same structure as the previous-week item, using the four-week window from four weeks
        /// ago.
        /// </summary>
        public List<S_Subperiod_Data__Src> S_Last4Weeks4WeeksAgo_Subperiod_Data => new List<S_Subperiod_Data__Src>
                {
                    new S_Subperiod_Data__Src(
                        singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.week, singleDataSource.Date4Weeks4WeeksAgoStart, singleDataSource.Date4Weeks4WeeksAgoEnd),
                        singleDataSource.Date4Weeks4WeeksAgoStart,
                        singleDataSource.Date4Weeks4WeeksAgoEnd,
                        new S_OEE_Data__Src(this, singleDataSource.GetOEELast4Weeks4WeeksAgo()),
                        new S_Losses_Data__Src(this, singleDataSource.GetDowntimeTypesLast4Weeks4WeeksAgo(), singleDataSource.GetOEELast4Weeks4WeeksAgo()),
                        new S_Time_Distribution__Src(this, singleDataSource.GetOEELast4Weeks4WeeksAgo(), singleDataSource.GetChangeOverTimesLast4Weeks4WeeksAgo(), singleDataSource.GetDowntimeTypesLast4Weeks4WeeksAgo(), singleDataSource.GetRealProductionTimeLast4Weeks4WeeksAgo())
                        )
                };
        /// <summary>
        /// Same structure, but with month period names over the twelve-month window.
        /// </summary>
        public List<S_Subperiod_Data__Src> S_Last12Months_Subperiod_Data => new List<S_Subperiod_Data__Src>
                {
                    new S_Subperiod_Data__Src(
                        singleDataSource.Service.GetPeriodNameList(PeriodicSelectionType.month, singleDataSource.Date12MonthsStart, singleDataSource.Date12MonthsEnd),
                        singleDataSource.Date12MonthsStart,
                        singleDataSource.Date12MonthsEnd,
                        new S_OEE_Data__Src(this, singleDataSource.GetOEELast12Months()),
                        new S_Losses_Data__Src(this, singleDataSource.GetDowntimeTypesLast12Months(), singleDataSource.GetOEELast12Months()),
                        new S_Time_Distribution__Src(this, singleDataSource.GetOEELast12Months(), singleDataSource.GetChangeOverTimesLast12Months(), singleDataSource.GetDowntimeTypesLast12Months(), singleDataSource.GetRealProductionTimeLast12Months())
                        )
                };

        /// <summary>
        /// Adds up the value of every production place.
        /// </summary>
        public double TotalTimePerDayFor17a => singleDataSource.Production_Place_Data.Sum(pp => pp.TotalTimePerDayFor17a);

        # region Private

        /// <summary>
        /// Builds one item from a scrap type group. Groups from GroupBy always hold at least one
        /// entry, so scrap_1st_single is not null on that path. The first entry supplies id, name,
        /// unit and colour, and the group supplies the sums.
        /// </summary>
        private S_ScrapType_Data__Src CreateScrapTypeData(IGrouping<int?, ScrapStatistics> scraps)
        {

            // All later fields except the sums are taken from this first entry, so differing names
            // or units within a group are ignored.
            var scrap_1st_single = scraps.FirstOrDefault();

            // An entry with no name gets the translated auto-scrapped caption. A missing type id
            // then overrides that caption with the non-given caption.
            string typeName = scrap_1st_single?.Name
                                                    ?? singleDataSource.GlobalizationService.Translate(ScrapStat.AutoScrappedAmount_txt);

            //OrderStat shows 'no data even for the Reject' scrap type
            if (scrap_1st_single?.ScrapType_Id == null)
                typeName = singleDataSource.GlobalizationService.Translate(ScrapStat.NonGivenScrappedType_txt);

            // The amounts, occasion counts and costs are summed over the whole group. The item
            // carries both the scrap's own unit and the summary AmountUnit.
            return new S_ScrapType_Data__Src(scrap_1st_single.ScrapType_Id,
                                             typeName,
                                             scraps.Sum(scrap => scrap.ScrappedAmount),
                                             scraps.Sum(scrap => scrap.ScrapOccasionCount),
                                             scraps.Sum(scrap => scrap.CostTotal) ?? 0,
                                             scrap_1st_single.Unit,
                                             AmountUnit,
                                             scrap_1st_single.Color);
        }

        #endregion
        #endregion
    }
}
