/*
 * Serves report bindings. The bindable roots (per-unit Src objects, summary, header, dates,
 * orders) get this source passed in, and the getters build ids from the factory tree and periods
 * from the selection, then fetch through Ask. Ask keys each answer by row type, level, period ends
 * and id list, so a repeated request for the same data reuses one list. TakeRequestMark reports
 * whether any getter needed fresh ASL data since the last check. After StopAskingAsl every getter
 * returns only cached lists or null. The unit tables are loaded once in LoadUnits and shared by
 * the tree, the lookups and the roots.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ASLClient;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.Services;
using BRATAFEN.Data.Managers;
using Translation;
using Store = BRATAFEN.Data;

namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// The one data source of a report. The units come from the store's tables, narrowed to the
    /// selection by DataProvider; the statistics come from the ASL client. A getter asks for its
    /// type, level and period on first use, keeps the answer and marks that a request was made.
    /// After StopAskingAsl only kept answers are served, anything else is null. Without a
    /// selection (layout only) the roots are empty and nothing is asked.
    /// </summary>
    public class SingleDataSource
    {
        /// <summary>
        /// Null when there is no selection; Ask then returns null without calling it.
        /// </summary>
        private readonly AslClient aslClient;
        /// <summary>
        /// Passed to DataProvider with each used-unit query.
        /// </summary>
        private readonly string loggedDepartmentIds;
        /// <summary>
        /// Answers by request key. Each value is a List of the row type named at the start of its
        /// key. A null answer is stored too, so it is not asked for again, and a stored key is
        /// never refreshed.
        /// </summary>
        private readonly Dictionary<string, object> answers = new Dictionary<string, object>();
        /// <summary>
        /// Set by Ask when a real request runs; read and cleared by TakeRequestMark.
        /// </summary>
        private bool requestMade;
        /// <summary>
        /// Once true, Ask serves only cached keys; nothing resets it.
        /// </summary>
        private bool aslStopped;

        /// <summary>
        /// Store rows, loaded and sorted by LoadUnits; a non-null prodPlaces marks all four as
        /// loaded.
        /// </summary>
        private List<Store.Site> sites;
        private List<Store.Department> departments;
        private List<Store.OperatorStation> operatorStations;
        private List<Store.ProdPlace> prodPlaces;
        /// <summary>
        /// Ids from DataProvider of the units the selection uses on each level; null until
        /// LoadUnits runs.
        /// </summary>
        private List<int> usedSites, usedDepartments, usedOperatorStations, usedProdPlaces;
        /// <summary>
        /// Built once by FactoryStructure and reused.
        /// </summary>
        private List<FactoryNode> factoryStructure;
        /// <summary>
        /// The previous week from DateService, asked for once.
        /// </summary>
        private DateRange prevWeek;

        /// <summary>
        /// Cached bindable roots, each created on first read and then returned as the same object.
        /// </summary>
        private List<Production_Place_Data__Src> production_Place_Data;
        private List<Operator_Station_Data__Src> operator_Station_Data;
        private List<Department_Data__Src> department_Data;
        private List<Site_Data__Src> site_Data;
        private Summary_Data__Src summary_Data;
        private Downtime_Type_Data__Src downtime_Type_Data;
        private Header header;

        public SingleDataSource(ReportSelection selection, DateService service, AslUrl aslUrl, AxLog log, ITranslator globalizationService, string loggedDepartmentIds)
        {
            Selection = selection;
            Service = service;
            GlobalizationService = globalizationService;
            this.loggedDepartmentIds = loggedDepartmentIds;
            // Without a selection no client is made, so every ASL getter returns null.
            aslClient = selection == null ? null : new AslClient(aslUrl?.Value);
        }

        public ReportSelection Selection { get; }
        public DateService Service { get; }
        public ITranslator GlobalizationService { get; }
        public Entity.Settings Settings => Selection?.Settings;
        /// <summary>
        /// Only the specification with Id 4147 counts; a null selection or specification gives
        /// false.
        /// </summary>
        public bool Is17aReport => Selection?.Specification?.Id == 4147;

        // System settings (default amount unit, units on operator stations): the host sets them.
        public string SystemAmountUnit { get; set; }
        /// <summary>
        /// Both settings are copied into Summary_Data when it is first built; changing them later
        /// does not reach that object.
        /// </summary>
        public bool IsUnitDesignationUsed { get; set; }

        // No customer logo is stored.
        public Stream CustomerLogo => null;

        #region ASL requests

        /// <summary>
        /// True when getters asked the ASL client since the last call; the mark is cleared.
        /// </summary>
        public bool TakeRequestMark()
        {
            // Read, then reset, so each request is reported once.
            var made = requestMade;
            requestMade = false;
            return made;
        }

        public void StopAskingAsl()
        {
            // There is no way back; cached answers are still served.
            aslStopped = true;
        }

        /// <summary>
        /// A cached list is returned first, even after StopAskingAsl. Otherwise the result is null
        /// when stopped or without a client; else the request runs, the mark is set and the result
        /// is cached under the key, null included.
        /// </summary>
        private List<T> Ask<T>(string key, Func<List<T>> request)
        {
            // The cast holds because every key starts with the name of the row type.
            if (answers.TryGetValue(key, out var answer)) return (List<T>)answer;
            if (aslStopped || aslClient == null) return null;
            requestMade = true;
            var rows = request();
            answers[key] = rows;
            return rows;
        }

        /// <summary>
        /// Ids passed in by the caller win over the level's ids; a null id list means all units and
        /// is written as "*" in the key. Example: Oee for ids 4 and 7 from 00:00:00 to 23:59:59
        /// gives the key Oee|level|from ticks|ticks of the next 00:00:00|4,7.
        /// </summary>
        private List<T> Ask<T>(EntityType level, DateRange period, IEnumerable<int> ids = null)
        {
            // No period (no selection or no selected time) means no answer.
            if (period == null) return null;
            var idList = ids?.ToList() ?? IdsOf(level);
            // Periods end a second before the next one starts, while records may end on that start.
            var to = period.ToDate.AddSeconds(1);
            // The key holds both ends of the widened period and the ids in their order, so the
            // same ids in another order make a separate request.
            var key = $"{typeof(T).Name}|{(int)level}|{period.FromDate.Ticks}|{to.Ticks}|{(idList == null ? "*" : string.Join(",", idList))}";
            return Ask(key, () => aslClient.Get<T>(level, idList, period.FromDate, to, SystemAmountUnit));
        }

        /// <summary>
        /// Period-free lists such as name lists, keyed by row type and level only.
        /// </summary>
        private List<T> AskAll<T>(EntityType level)
        {
            return Ask($"{typeof(T).Name}|{(int)level}", () => aslClient.GetAll<T>(level));
        }

        #endregion

        #region Units

        /// <summary>
        /// Runs once; the used ids come first, then all four tables, sorted for the report. Every
        /// caller must have a non-null Selection.
        /// </summary>
        private void LoadUnits()
        {
            if (prodPlaces != null) return;
            var provider = new DataProvider();
            usedSites = provider.GetAllUsedSites(Selection.Specification, Selection.Machines, loggedDepartmentIds).ToList();
            usedDepartments = provider.GetAllUsedDepartments(Selection.Specification, Selection.Machines, loggedDepartmentIds).ToList();
            usedOperatorStations = provider.GetAllUsedOperatorStations(Selection.Specification, Selection.Machines, loggedDepartmentIds).ToList();
            usedProdPlaces = provider.GetAllUsedProdplaces(Selection.Specification, Selection.Machines, loggedDepartmentIds).ToList();
            sites = Sorted(new BaseDataManager<Store.Site>().GetAll(), s => s.SortOrder, s => s.Name);
            departments = Sorted(new BaseDataManager<Store.Department>().GetAll(), d => d.SortOrder, d => d.Name);
            operatorStations = Sorted(new BaseDataManager<Store.OperatorStation>().GetAll(), o => o.SortOrder, o => o.Name);
            prodPlaces = Sorted(new BaseDataManager<Store.ProdPlace>().GetAll(), p => p.SortOrder, p => p.Name);
        }

        /// <summary>
        /// With custom sorting, rows go by SortOrder then Name, else by Name alone. Example: rows
        /// (2, "A") and (1, "B") give B, A with custom sorting and A, B without.
        /// </summary>
        private List<T> Sorted<T>(List<T> rows, Func<T, int> sortOrder, Func<T, string> name)
        {
            return (Selection.IsCustomSortingUsed ? rows.OrderBy(sortOrder).ThenBy(name) : rows.OrderBy(name)).ToList();
        }

        /// <summary>
        /// A null child sequence becomes an empty list, so leaves can be walked without null
        /// checks.
        /// </summary>
        private static FactoryNode Node(int id, string name, IEnumerable<FactoryNode> children)
        {
            return new FactoryNode { Id = id, Name = name, Children = children?.ToList() ?? new List<FactoryNode>() };
        }

        /// <summary>
        /// Site, department, operator station and machine nodes of the used operator stations.
        /// </summary>
        public List<FactoryNode> FactoryStructure
        {
            get
            {
                // The cached tree is returned as it is; without a selection it stays null.
                if (factoryStructure != null || Selection == null) return factoryStructure;
                LoadUnits();
                // Used operator stations drive the tree: only their departments and sites appear,
                // even if other ids are in the used site or department lists.
                var osRows = operatorStations.Where(o => usedOperatorStations.Contains(o.OperatorStation_Id)).ToList();
                // Machines under a used station. When the specification has production places only
                // used machines are kept, otherwise every machine of the station.
                var ppRows = prodPlaces.Where(p => osRows.Any(o => o.OperatorStation_Id == p.OperatorStation_Id)
                    && (!Selection.Specification.HasProdPlaces || usedProdPlaces.Contains(p.ProdPlace_Id))).ToList();
                var depRows = departments.Where(d => osRows.Any(o => o.Department_Id == d.Department_Id)).ToList();
                // Where keeps source order, so each level follows the sorted store order; sites
                // without a used station are left out.
                factoryStructure = sites.Where(s => depRows.Any(d => d.Site_Id == s.Id))
                    .Select(s => Node(s.Id, s.Name, depRows.Where(d => d.Site_Id == s.Id)
                        .Select(d => Node(d.Department_Id, d.Name, osRows.Where(o => o.Department_Id == d.Department_Id)
                            .Select(o => Node(o.OperatorStation_Id, o.Name, ppRows.Where(p => p.OperatorStation_Id == o.OperatorStation_Id)
                                .Select(p => Node(p.ProdPlace_Id, p.Name, null))))))))
                    .ToList();
                return factoryStructure;
            }
        }

        /// <summary>
        /// The ids asked for at a level; null (all) for levels outside the factory tree.
        /// </summary>
        private List<int> IdsOf(EntityType level)
        {
            // Site and department ids add DataProvider's used ids to those in the tree, so units
            // without a used station are still asked for, while station and machine ids come from
            // the tree only. Union keeps tree order and drops duplicates: tree sites [1] with used
            // sites [2, 1] give [1, 2].
            var tree = FactoryStructure;
            // The tree is null only without a selection; an empty list then asks for no units,
            // while null would mean all.
            if (tree == null) return new List<int>();
            var departmentNodes = tree.SelectMany(s => s.Children).ToList();
            var stationNodes = departmentNodes.SelectMany(d => d.Children).ToList();
            if (level == EntityType.Site) return tree.Select(s => s.Id).Union(usedSites).ToList();
            if (level == EntityType.Department) return departmentNodes.Select(d => d.Id).Union(usedDepartments).ToList();
            if (level == EntityType.OperatorStation) return stationNodes.Select(o => o.Id).ToList();
            if (level == EntityType.ProdPlace) return stationNodes.SelectMany(o => o.Children).Select(p => p.Id).ToList();
            return null;
        }

        /// <summary>
        /// All units of a level from the store, in report order; null outside the factory tree.
        /// </summary>
        private List<FactoryNode> Units(EntityType level)
        {
            // Null without a selection, which lets GetOrderedNames fall back to the ASL list.
            if (Selection == null) return null;
            LoadUnits();
            // Every store row of the level, not only used ones; callers filter by used ids or look
            // up by id.
            if (level == EntityType.Site) return sites.Select(s => Node(s.Id, s.Name, null)).ToList();
            if (level == EntityType.Department) return departments.Select(d => Node(d.Department_Id, d.Name, null)).ToList();
            if (level == EntityType.OperatorStation) return operatorStations.Select(o => Node(o.OperatorStation_Id, o.Name, null)).ToList();
            if (level == EntityType.ProdPlace) return prodPlaces.Select(p => Node(p.ProdPlace_Id, p.Name, null)).ToList();
            return null;
        }

        /// <summary>
        /// Each lookup rebuilds the node list of its level on every call.
        /// </summary>
        public FactoryNode GetSiteById(int id) => Units(EntityType.Site)?.FirstOrDefault(s => s.Id == id);
        public FactoryNode GetDepartmentById(int id) => Units(EntityType.Department)?.FirstOrDefault(d => d.Id == id);
        public FactoryNode GetOperatorStationById(int id) => Units(EntityType.OperatorStation)?.FirstOrDefault(o => o.Id == id);
        /// <summary>
        /// Goes through the full machine list, which is rebuilt with station names on each call.
        /// </summary>
        public ProdPlace GetProdPlaceById(int id) => GetProdplaceInfo()?.FirstByMachine(id);

        public List<ProdPlace> GetProdplaceInfo()
        {
            if (Selection == null) return null;
            LoadUnits();
            // OsName is null when the machine's station row is missing.
            return prodPlaces.Select(p => new ProdPlace
            {
                ProdPlace_Id = p.ProdPlace_Id,
                Name = p.Name,
                OsId = p.OperatorStation_Id,
                OsName = operatorStations.FirstOrDefault(o => o.OperatorStation_Id == p.OperatorStation_Id)?.Name
            }).ToList();
        }

        /// <summary>
        /// Units get their names and order from the store and their colours from the ASL name
        /// list; other kinds (downtime types, teams, tasks...) come from the ASL name list alone.
        /// </summary>
        public List<NameEntity> GetOrderedNames(EntityType type)
        {
            // The ASL list is asked for on every call, even for unit levels, where it supplies
            // only colours. If it is missing there, for example not cached after StopAskingAsl,
            // Color stays null.
            var aslNames = AskAll<NameEntity>(type);
            return Units(type)?.Select(u => new NameEntity { Id = u.Id, Name = u.Name, Color = aslNames?.FirstOrDefault(n => n.Id == u.Id)?.Color }).ToList()
                   ?? aslNames;
        }

        /// <summary>
        /// The selected items of a kind as a comma-separated list; names missing from the
        /// selection are looked up by id.
        /// </summary>
        public string ConvertSelectionListToString(EntityType type)
        {
            // Needs a selection. A type that matches none of the listed kinds falls through to
            // tasks.
            var machines = Selection.Machines;
            var kinds = Selection.DowntimeKinds;
            var items = (type == EntityType.Site ? machines.Sites?.Select(m => Tuple.Create(m.Id, m.Name))
                : type == EntityType.Department ? machines.Departments?.Select(m => Tuple.Create(m.Id, m.Name))
                : type == EntityType.OperatorStation ? machines.OperatorStations?.Select(m => Tuple.Create(m.Id, m.Name))
                : type == EntityType.ProdPlace ? machines.ProdPlaces?.Select(m => Tuple.Create(m.Id, m.Name))
                : type == EntityType.DowntimeType ? kinds?.Types?.Select(k => Tuple.Create(k.Id, k.Name))
                : type == EntityType.DttypeGroup ? kinds?.Groups?.Select(k => Tuple.Create(k.Id, k.Name))
                : type == EntityType.Team ? Selection.Teams?.Select(t => Tuple.Create(t.Id, (string)null))
                : type == EntityType.Orders ? Selection.Orders?.Select(o => Tuple.Create(o.OrderId, o.OrderNumber))
                : type == EntityType.Article ? Selection.Articles?.Select(a => Tuple.Create(a.Id, a.ArticleNo))
                : Selection.Tasks?.Select(t => Tuple.Create(t.Id, (string)null)))?.ToList() ?? new List<Tuple<int, string>>();
            // The name list is fetched only when some item lacks a name; teams and tasks never
            // carry one.
            var names = items.Any(i => i.Item2 == null) ? GetOrderedNames(type) : null;
            // Each item uses its own name, then the looked-up name, then its id. Example: teams 3
            // and 5 with no name list give "3, 5".
            return string.Join(", ", items.Select(i => i.Item2 ?? names?.FirstOrDefault(n => n.Id == i.Item1)?.Name ?? i.Item1.ToString()));
        }

        #endregion

        #region Periods

        private DateRange SelectedTime => Selection?.TimeSelection?.SelectedTime;
        /// <summary>
        /// Shift when there is no selection or no time selection.
        /// </summary>
        private PeriodicSelectionType SelectedPeriodic => Selection?.TimeSelection?.PeriodicSelection ?? PeriodicSelectionType.Shift;
        /// <summary>
        /// Computed once from DateService and kept.
        /// </summary>
        private DateRange PrevWeek => Selection == null ? null : prevWeek ?? (prevWeek = Service.GetPreviousWeek());
        // The four weeks up to the end of the previous week, and the three of them before it.
        private DateRange Last4Weeks4WeeksAgo => PrevWeek == null ? null : new DateRange(Date4Weeks4WeeksAgoStart, Date4Weeks4WeeksAgoEnd);
        /// <summary>
        /// Ends one second before the previous week starts, so the last of the four weeks is left
        /// out.
        /// </summary>
        private DateRange Last3Weeks4WeeksAgo => PrevWeek == null ? null : new DateRange(Date4Weeks4WeeksAgoStart, PrevWeek.FromDate.AddSeconds(-1));
        // The twelve whole months before the month of MaxDate.
        private DateRange Last12Months => Selection == null ? null : new DateRange(Date12MonthsStart, Date12MonthsEnd);
        // The six months up to the end of the selection (the LogBook entry date), its month included.
        private DateRange Last6Months => SelectedTime == null ? null : new DateRange(Bounded(MonthStart(SelectedTime.ToDate).AddMonths(-5)), SelectedTime.ToDate);

        /// <summary>
        /// These need a selection, since PrevWeek is null without one and reading it then throws.
        /// </summary>
        public DateTime DatePrevWeekStart => PrevWeek.FromDate;
        public DateTime DatePrevWeekEnd => PrevWeek.ToDate;
        /// <summary>
        /// Three weeks before the previous week's start, moved up to MinDate when earlier; with the
        /// previous week starting on day D this is D minus 21 days.
        /// </summary>
        public DateTime Date4Weeks4WeeksAgoStart => Bounded(PrevWeek.FromDate.AddDays(-21));
        public DateTime Date4Weeks4WeeksAgoEnd => PrevWeek.ToDate;
        /// <summary>
        /// With MaxDate in month M the range runs from the first of M-12 to the last second of M-1.
        /// </summary>
        public DateTime Date12MonthsStart => Bounded(MonthStart(Service.Config.MaxDate).AddMonths(-12));
        public DateTime Date12MonthsEnd => MonthStart(Service.Config.MaxDate).AddSeconds(-1);

        private DateTime Bounded(DateTime start) => start < Service.Config.MinDate ? Service.Config.MinDate : start;
        /// <summary>
        /// Midnight on the first day of the month; the DateTimeKind becomes Unspecified.
        /// </summary>
        private static DateTime MonthStart(DateTime time) => new DateTime(time.Year, time.Month, 1);

        /// <summary>
        /// Splits a range into periods of the type: production days for Shift and Weeks (daily
        /// rows with week sums), calendar weeks from the configured week start, months, years,
        /// hours or minutes. The first and last periods are cut to the range.
        /// </summary>
        private List<DateRange> Split(DateRange range, PeriodicSelectionType type)
        {
            if (range == null) return null;
            // Splitting into days is left to DateService; the values of its dictionary are the
            // periods.
            if (type == PeriodicSelectionType.Shift || type == PeriodicSelectionType.Weeks)
                return Service.SplitPeriodIntoDayRanges(range).Values.ToList();
            var from = range.FromDate;
            DateTime start;
            switch (type)
            {
                case PeriodicSelectionType.Week:
                    // Steps back to the configured first weekday, then adds the week start time.
                    // Example: FirstDayOfWeek Monday (1) and a start on Wednesday (3) give (3 - 1
                    // + 7) % 7 = 2 days back; the +7 keeps the result non-negative, so a start on
                    // Sunday (0) gives (0 - 1 + 7) % 7 = 6.
                    start = from.Date.AddDays(-(((int)from.DayOfWeek - (int)Service.Config.FirstDayOfWeek + 7) % 7)).Add(Service.Config.StartTimeOfWeek);
                    // If the start time moves that moment past from, for example Monday 06:00
                    // against from on Monday 02:00, the week before is used so the first period
                    // covers from.
                    start = start > from ? start.AddDays(-7) : start;
                    break;
                case PeriodicSelectionType.Month:
                    start = MonthStart(from);
                    break;
                case PeriodicSelectionType.Year:
                    start = new DateTime(from.Year, 1, 1);
                    break;
                case PeriodicSelectionType.Hour:
                    start = from.Date.AddHours(from.Hour);
                    break;
                default:
                    // Minute, the only named value not handled above.
                    start = from.Date.AddHours(from.Hour).AddMinutes(from.Minute);
                    break;
            }
            var periods = new List<DateRange>();
            // Each step asks DateService for the next period start; the loop ends once a start
            // passes the range end.
            for (var t = start; t <= range.ToDate; t = Service.GetNextPeriodStart(type, t))
            {
                // A period ends one second before the next start, then both ends are cut to the
                // range. If GetNextPeriodStart gives the next month's first day, a Month split
                // from day 10 of month M to day 5 of M+2 gives three periods: day 10 to the end of
                // M, all of M+1, and day 1 of M+2 to ToDate.
                var end = Service.GetNextPeriodStart(type, t).AddSeconds(-1);
                periods.Add(new DateRange(t < from ? from : t, end > range.ToDate ? range.ToDate : end));
            }
            return periods;
        }

        private string PeriodName(PeriodicSelectionType type, DateRange period)
        {
            // Weeks periods are day rows, so they are named like Shift.
            return Service.GetPeriodName(type == PeriodicSelectionType.Weeks ? PeriodicSelectionType.Shift : type, period.FromDate);
        }

        /// <summary>
        /// Machine rows of each period with the period's name; null while any period is missing.
        /// </summary>
        private List<Tuple<DateRange, string, List<T>>> PerPeriod<T>(List<DateRange> periods, PeriodicSelectionType type)
        {
            // One Machine-level request per period, with ids from the factory tree.
            var data = periods?.Select(p => Tuple.Create(p, PeriodName(type, p), Ask<T>(EntityType.Machine, p))).ToList();
            // All or nothing: one missing period, whether uncached after StopAskingAsl or a null
            // answer, makes the whole result null.
            return data == null || data.Any(d => d.Item3 == null) ? null : data;
        }

        private List<PeriodicData<T>> Periodic<T>(List<DateRange> periods, PeriodicSelectionType type, Func<T, int> id)
        {
            // Flattens to one entry per period and row, tagged with the period's ends, name and
            // the row's machine id.
            return PerPeriod<T>(periods, type)?
                .SelectMany(p => p.Item3.Select(row => new PeriodicData<T>(p.Item1.FromDate, p.Item1.ToDate, p.Item2, id(row), row)))
                .ToList();
        }

        #endregion

        #region Bindable roots

        /// <summary>
        /// Keeps store order from Units and filters it to the used ids. The used ids are read
        /// through a function because they are null until LoadUnits has run.
        /// </summary>
        private List<T> Roots<T>(EntityType level, Func<List<int>> usedIds, Func<int, T> create)
        {
            // An empty list rather than null, so bands bind to nothing without a selection.
            if (Selection == null) return new List<T>();
            LoadUnits();
            var ids = usedIds();
            return Units(level).Where(u => ids.Contains(u.Id)).Select(u => create(u.Id)).ToList();
        }

        public List<Production_Place_Data__Src> Production_Place_Data
            => production_Place_Data ?? (production_Place_Data = Roots(EntityType.ProdPlace, () => usedProdPlaces, id => new Production_Place_Data__Src(this, id)));

        public List<Operator_Station_Data__Src> Operator_Station_Data
            => operator_Station_Data ?? (operator_Station_Data = Roots(EntityType.OperatorStation, () => usedOperatorStations, id => new Operator_Station_Data__Src(this, id)));

        public List<Department_Data__Src> Department_Data
            => department_Data ?? (department_Data = Roots(EntityType.Department, () => usedDepartments, id => new Department_Data__Src(this, id)));

        public List<Site_Data__Src> Site_Data
            => site_Data ?? (site_Data = Roots(EntityType.Site, () => usedSites, id => new Site_Data__Src(this, id)));

        /// <summary>
        /// Built once, with the unit settings as they are at that moment.
        /// </summary>
        public Summary_Data__Src Summary_Data => Selection == null ? null
            : summary_Data ?? (summary_Data = new Summary_Data__Src(this) { SystemAmountUnit = SystemAmountUnit, IsUnitDesignationUsed = IsUnitDesignationUsed });

        public Header Header => Selection == null ? null : header ?? (header = new Header(this));

        /// <summary>
        /// Date_Data and Orders_Data are new objects on each read, unlike the cached roots.
        /// </summary>
        public Date_Data__Src Date_Data => Selection == null ? null : new Date_Data__Src(this);

        public Downtime_Type_Data__Src Downtime_Type_Data => Selection == null ? null : downtime_Type_Data ?? (downtime_Type_Data = new Downtime_Type_Data__Src(this));

        public Orders_Data__Src Orders_Data => Selection == null ? null : new Orders_Data__Src(this);

        /// <summary>
        /// One entry per production place and task, in machine order, then by task name.
        /// </summary>
        public List<Operator_Tasks_Data_per_PP__Src> Operator_Tasks_Data_per_PP
        {
            get
            {
                if (Selection == null) return new List<Operator_Tasks_Data_per_PP__Src>();
                // Store order of all machines sets the group order; a machine missing from the
                // store gets IndexOf -1 and sorts first.
                var ids = Units(EntityType.ProdPlace).Select(u => u.Id).ToList();
                // Grouped by machine and task id, so one entry holds every row of a task on a
                // machine; null when the task answer is missing.
                return Ask<OT_Task>(EntityType.Machine, SelectedTime)?
                    .GroupBy(task => Tuple.Create(task.Get_Id(), task.TaskId))
                    .OrderBy(group => ids.IndexOf(group.Key.Item1)).ThenBy(group => group.First().TaskName)
                    .Select(group => new Operator_Tasks_Data_per_PP__Src(group.ToList()))
                    .ToList();
            }
        }

        #endregion

        #region OEE

        /// <summary>
        /// Each getter asks for one period at the given level, Machine by default, with ids from
        /// the factory tree.
        /// </summary>
        public List<Oee> GetOee(EntityType type = EntityType.Machine) => Ask<Oee>(type, SelectedTime);
        public List<Oee> GetOEEPrevWeek() => Ask<Oee>(EntityType.Machine, PrevWeek);
        public List<Oee> GetOEELast4Weeks4WeeksAgo() => Ask<Oee>(EntityType.Machine, Last4Weeks4WeeksAgo);
        public List<Oee> GetOEELast12Months() => Ask<Oee>(EntityType.Machine, Last12Months);
        public List<Oee> GetOEELast6Months() => Ask<Oee>(EntityType.Machine, Last6Months);

        public Lookup<DateTime, Tuple<string, Oee>> GetOeeGroupedBySelectedPeriods() => GetOeeGroupedByPeriods(SelectedPeriodic);

        /// <summary>
        /// Rows keyed by period start, each paired with the period's name; null when any period is
        /// missing.
        /// </summary>
        public Lookup<DateTime, Tuple<string, Oee>> GetOeeGroupedByPeriods(PeriodicSelectionType type)
            => PerPeriod<Oee>(Split(SelectedTime, type), type)?
                .SelectMany(p => p.Item3.Select(oee => new KeyValuePair<DateTime, Tuple<string, Oee>>(p.Item1.FromDate, Tuple.Create(p.Item2, oee))))
                .ToLookup(pair => pair.Key, pair => pair.Value) as Lookup<DateTime, Tuple<string, Oee>>;

        public List<PeriodicData<Oee>> GetOeePeriodicData() => Periodic<Oee>(Split(SelectedTime, SelectedPeriodic), SelectedPeriodic, oee => oee.Get_Id());

        public List<PeriodicData<Oee>> GetOeePeriodic3Weeks4WeeksAgoDataByWeek()
            => Periodic<Oee>(Split(Last3Weeks4WeeksAgo, PeriodicSelectionType.Week), PeriodicSelectionType.Week, oee => oee.Get_Id());

        /// <summary>
        /// All machines' twelve months are fetched and cached, then filtered to one machine, so
        /// calls for other machines reuse the same answers.
        /// </summary>
        public List<PeriodicData<Oee>> GetOeePeriodic12MonthsDataByMonth(int machineId)
            => Periodic<Oee>(Split(Last12Months, PeriodicSelectionType.Month), PeriodicSelectionType.Month, oee => oee.Get_Id())?.FilterByMachine(machineId);

        #endregion

        #region Downtime types and occasions

        public List<DowntimeTypeStat> GetDowntimeTypes(EntityType type = EntityType.Machine) => Ask<DowntimeTypeStat>(type, SelectedTime);
        public List<DowntimeTypeStat> GetDowntimeTypesPrevWeek(EntityType type = EntityType.Machine) => Ask<DowntimeTypeStat>(type, PrevWeek);
        public List<DowntimeTypeStat> GetDowntimeTypesLast4Weeks4WeeksAgo(EntityType type = EntityType.Machine) => Ask<DowntimeTypeStat>(type, Last4Weeks4WeeksAgo);
        public List<DowntimeTypeStat> GetDowntimeTypesLast12Months(EntityType type = EntityType.Machine) => Ask<DowntimeTypeStat>(type, Last12Months);
        public List<DowntimeTypeStat> GetDttsLast6Months() => Ask<DowntimeTypeStat>(EntityType.Machine, Last6Months);

        public Lookup<DateTime, DowntimeTypeStat> GetDTTypesGroupedBySelectedPeriods() => GetDTTypesGroupedByPeriods(SelectedPeriodic);

        public Lookup<DateTime, DowntimeTypeStat> GetDTTypesGroupedByPeriods(PeriodicSelectionType type)
            => PerPeriod<DowntimeTypeStat>(Split(SelectedTime, type), type)?
                .SelectMany(p => p.Item3.Select(dtt => new KeyValuePair<DateTime, DowntimeTypeStat>(p.Item1.FromDate, dtt)))
                .ToLookup(pair => pair.Key, pair => pair.Value) as Lookup<DateTime, DowntimeTypeStat>;

        /// <summary>
        /// One entry per period and machine, holding that machine's rows for the period.
        /// </summary>
        public List<PeriodicData<List<DowntimeTypeStat>>> GetDTTypesPeriodicData()
            => PerPeriod<DowntimeTypeStat>(Split(SelectedTime, SelectedPeriodic), SelectedPeriodic)?
                .SelectMany(p => p.Item3.GroupBy(dtt => dtt.Get_Id())
                    .Select(machine => new PeriodicData<List<DowntimeTypeStat>>(p.Item1.FromDate, p.Item1.ToDate, p.Item2, machine.Key, machine.ToList())))
                .ToList();

        /// <summary>
        /// Keys are machine ids from Get_Id; null when the answer is missing.
        /// </summary>
        public Dictionary<int, List<DowntimeTypeStat>> GetCompleteDowntimeTypesByPp()
            => GetDowntimeTypes()?.GroupBy(dtt => dtt.Get_Id()).ToDictionary(machine => machine.Key, machine => machine.ToList());

        public List<DowntimeTypeGroup> GetDowntimeGroups() => AskAll<DowntimeTypeGroup>(EntityType.DttypeGroup);

        /// <summary>
        /// One chart entry per downtime-type group: its name, hours and colour (the group's, else
        /// the first type's). Null when there are no downtime types.
        /// </summary>
        public List<T> GetAllDttGroupsForChart<T>(List<DowntimeTypeStat> dtTypes, double? realProductionTimeInHours, Func<string, double, string, T> create)
        {
            // Groups are taken from the rows themselves; the group list only supplies colours.
            if (dtTypes == null) return null;
            var groups = GetDowntimeGroups();
            // The name prefers the localized text of the group's first row. Example: two types of
            // group 5 with 30 and 90 minutes give one entry of 2 hours.
            return dtTypes.GroupBy(dtt => dtt.DTTypeGroupId)
                .Select(group => create(group.First().DTTypeGroupNameLocalized ?? group.First().DTTypeGroupName,
                    group.SumTimeSpans(dtt => dtt.DowntimeTime).TotalHours,
                    groups?.FirstOrDefault(g => g.DTTypeGroup_Id == group.Key)?.Color ?? group.First().Color))
                .ToList();
        }

        /// <summary>
        /// A given dtoList wins; without it the selected period's machine rows are used. Missing
        /// data gives zero, and machineIds must not be null.
        /// </summary>
        public TimeSpan GetDownTimeByLosstypeAndMachines(LossType lossType, List<int> machineIds, List<DowntimeTypeStat> dtoList)
            => (dtoList ?? GetDowntimeTypes())?.Where(dtt => dtt.LossType == lossType && machineIds.Contains(dtt.Get_Id()))
                .SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;

        /// <summary>
        /// prodPlaceId 0 sums every machine.
        /// </summary>
        public TimeSpan GetDownTimeByLosstypeAndProdplace(LossType lossType, int prodPlaceId, List<DowntimeTypeStat> dtoList)
            => (dtoList ?? GetDowntimeTypes())?.Where(dtt => dtt.LossType == lossType && (prodPlaceId == 0 || dtt.Get_Id() == prodPlaceId))
                .SumTimeSpans(dtt => dtt.DowntimeTime) ?? TimeSpan.Zero;

        public List<DowntimeStatistics> GetDowntimeStatistics() => Ask<DowntimeStatistics>(EntityType.Machine, SelectedTime);

        /// <summary>
        /// Rows are grouped by ProdPlace_Id; null when the answer is missing.
        /// </summary>
        public Dictionary<int, List<DowntimeStatistics>> GetCompleteDowntimeStatisticsByPp()
            => GetDowntimeStatistics()?.GroupBy(dto => dto.ProdPlace_Id).ToDictionary(machine => machine.Key, machine => machine.ToList());
        public List<DtoDetailed> GetDtos(EntityType type) => Ask<DtoDetailed>(type, SelectedTime);

        /// <summary>
        /// Distinct non-empty team names; an empty sequence when the rows are missing.
        /// </summary>
        public IEnumerable<string> GetTeamsFromDTOs()
            => GetDtos(EntityType.Machine)?.Select(dto => dto.TeamName).Where(name => !string.IsNullOrEmpty(name)).Distinct() ?? Enumerable.Empty<string>();

        public IEnumerable<string> GetOrdersFromDTOs()
            => GetDtos(EntityType.Machine)?.Select(dto => dto.OrderNumber).Where(number => !string.IsNullOrEmpty(number)).Distinct() ?? Enumerable.Empty<string>();

        #endregion

        #region Production time, changeovers, mean times

        public List<RealProductionTime> GetRealProductionTime(EntityType type = EntityType.Machine) => Ask<RealProductionTime>(type, SelectedTime);
        public List<RealProductionTime> GetRealProductionTimePrevWeek(EntityType type = EntityType.Machine) => Ask<RealProductionTime>(type, PrevWeek);
        public List<RealProductionTime> GetRealProductionTimeLast4Weeks4WeeksAgo(EntityType type = EntityType.Machine) => Ask<RealProductionTime>(type, Last4Weeks4WeeksAgo);
        public List<RealProductionTime> GetRealProductionTimeLast12Months(EntityType type = EntityType.Machine) => Ask<RealProductionTime>(type, Last12Months);

        /// <summary>
        /// Rows are matched to machines by machine_Id.
        /// </summary>
        public List<PeriodicData<RealProductionTime>> GetProductionTimePeriodicData()
            => Periodic<RealProductionTime>(Split(SelectedTime, SelectedPeriodic), SelectedPeriodic, time => time.machine_Id);

        public List<ChangeOverTime> GetChangeOverTimes(EntityType type = EntityType.Machine) => Ask<ChangeOverTime>(type, SelectedTime);
        public List<ChangeOverTime> GetChangeOverTimesPrevWeek(EntityType type = EntityType.Machine) => Ask<ChangeOverTime>(type, PrevWeek);
        public List<ChangeOverTime> GetChangeOverTimesLast4Weeks4WeeksAgo(EntityType type = EntityType.Machine) => Ask<ChangeOverTime>(type, Last4Weeks4WeeksAgo);
        public List<ChangeOverTime> GetChangeOverTimesLast12Months(EntityType type = EntityType.Machine) => Ask<ChangeOverTime>(type, Last12Months);

        public List<MeanTime> GetMeanTimes(EntityType type) => Ask<MeanTime>(type, SelectedTime);
        public List<ProductChangeoverStat> GetProductChangeoverData() => Ask<ProductChangeoverStat>(EntityType.Machine, SelectedTime);

        #endregion

        #region Amounts, speeds, scrap, articles

        public List<Amount> GetAmounts(EntityType type = EntityType.Machine) => Ask<Amount>(type, SelectedTime);
        /// <summary>
        /// Same request and cached list as GetAmounts.
        /// </summary>
        public List<Amount> GetOeeAmounts(EntityType type = EntityType.Machine) => GetAmounts(type);

        public List<Speed> GetSpeeds(EntityType type = EntityType.Machine) => Ask<Speed>(type, SelectedTime);

        public List<PeriodicData<Speed>> GetSpeedPeriodicData()
            => Periodic<Speed>(Split(SelectedTime, SelectedPeriodic), SelectedPeriodic, speed => speed.Get_Id());

        /// <summary>
        /// The machines' speeds as one: means weighted by produced amount, summed amounts and
        /// available times.
        /// </summary>
        public Speed GetGroupedSpeed()
        {
            var speeds = GetSpeeds();
            // Null when there is no answer or no machine.
            if (speeds == null || speeds.Count == 0) return null;
            // Means weighted by TotalProducedAmount; a zero total weight gives 0. Example: speeds
            // 10 and 20 with amounts 100 and 300 give (1000 + 6000) / 400 = 17.5.
            Func<Func<Speed, double>, double> mean = value => speeds.AverageKpiWeightedBy(s => value(s), s => s.TotalProducedAmount) ?? 0;
            // TimeCoef and TimeLabel come from the first machine as they are; Units stays the
            // shared unit, otherwise the system unit.
            var first = speeds.First();
            return new Speed
            {
                SpeedTimeSpan = TimeSpan.FromSeconds(mean(s => s.SpeedInSecs)),
                SpeedInDefaultUnits = mean(s => s.SpeedInDefaultUnits),
                CycleTime = TimeSpan.FromSeconds(mean(s => s.CycleTimeInSecs)),
                SpeedGoalTimeSpan = TimeSpan.FromSeconds(mean(s => s.SpeedGoalInSecs)),
                SpeedGoalInUnits = mean(s => s.SpeedGoalInUnits),
                CycleTimeGoal = TimeSpan.FromSeconds(mean(s => s.CycleTimeGoalInSecs)),
                TimeCoef = first.TimeCoef,
                TotalProducedAmount = speeds.Sum(s => s.TotalProducedAmount),
                AvailTime = speeds.SumTimeSpans(s => s.AvailTime),
                Units = speeds.All(s => s.Units == first.Units) ? first.Units : SystemAmountUnit,
                TimeLabel = first.TimeLabel
            };
        }

        /// <summary>
        /// Asked at operator-station level, not per machine.
        /// </summary>
        public List<ScrapStatistics> GetScrapInfo() => Ask<ScrapStatistics>(EntityType.OperatorStation, SelectedTime);

        /// <summary>
        /// Scrap per production place when the report has them, else per operator station; null
        /// while any unit's answer is missing.
        /// </summary>
        public Dictionary<int, List<ScrapStatistics>> GetScrapInfoByPpOrOs()
        {
            if (Selection == null) return null;
            var level = Selection.Specification.HasProdPlaces ? EntityType.ProdPlace : EntityType.OperatorStation;
            // One request per unit, so each unit's answer is cached under its own key; stations 4
            // and 7 give two requests, with ids [4] and [7].
            var scraps = IdsOf(level).ToDictionary(id => id, id => Ask<ScrapStatistics>(level, SelectedTime, new[] { id }));
            return scraps.Values.Any(s => s == null) ? null : scraps;
        }

        public List<ScrapByArticle> GetScrapsByArticles() => Ask<ScrapByArticle>(EntityType.OperatorStation, SelectedTime);
        public List<ArticleStat> GetArticleStatisticsData() => Ask<ArticleStat>(EntityType.Machine, SelectedTime);

        #endregion

        #region Orders, shifts, teams, logbook, alarms

        public List<OrderSimple> GetOrders() => Ask<OrderSimple>(EntityType.Machine, SelectedTime);
        public List<OrderStat> GetOrdersDetailedInfo() => Ask<OrderStat>(EntityType.Machine, SelectedTime);
        /// <summary>
        /// Both names return the same cached list as GetOrdersDetailedInfo.
        /// </summary>
        public List<OrderStat> GetOrdersDetailedInfoByMachineId() => GetOrdersDetailedInfo();
        public List<OrderStat> GetOrdersStatisticsList() => GetOrdersDetailedInfo();

        public List<PeriodicData<OrderHistoryStat>> GetOrdersPeriodicData()
            => Periodic<OrderHistoryStat>(Split(SelectedTime, SelectedPeriodic), SelectedPeriodic, order => order.Get_Id());

        /// <summary>
        /// Daily periods, whatever periodic selection was chosen.
        /// </summary>
        public List<PeriodicData<OrderHistoryStat>> GetOrdersDailyData()
            => Periodic<OrderHistoryStat>(Split(SelectedTime, PeriodicSelectionType.Shift), PeriodicSelectionType.Shift, order => order.Get_Id());

        public List<PeriodicData<ShiftStat>> GetShiftsDailyData()
            => Periodic<ShiftStat>(Split(SelectedTime, PeriodicSelectionType.Shift), PeriodicSelectionType.Shift, shift => shift.Get_Id());

        // Shifts worked by a team; no-production shifts have none.
        public List<PeriodicData<ShiftStat>> GetTeamsDailyData() => GetShiftsDailyData()?.Where(shift => !shift.Data.IsNoProduction).ToList();

        public List<LogBookNotes> GetLogBookNotesList() => Ask<LogBookNotes>(EntityType.Machine, SelectedTime);
        public List<Alarm> GetAlarmsByPP() => Ask<Alarm>(EntityType.Machine, SelectedTime);

        #endregion
    }
}
