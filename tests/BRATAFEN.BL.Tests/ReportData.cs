/*
 * Builds the fixture shared by the report tests: unit ids and names, sample statistics, factories
 * for a DateService, a ReportSelection and a SingleDataSource, and Load. Load resets the database,
 * inserts the unit hierarchy and the designed templates, then writes a JSON array of typed records
 * to a temporary file and returns its path. Tests pass that path to Source, which reads it through
 * AslUrl, and can edit it with Change. Record derives each record's level from the magnitude of
 * its id, so the id constants are chosen to fall into the right band.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.OT;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Translation;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// Sample report data. Store: site 1 with department 10; operator station 100 holds machine 1000
    /// and machine 1001 (never selected), station 200 holds machine 2000; templates of the seven
    /// designed layouts. "Now" is Thursday 2024-03-14 10:30; days and weeks (from Monday) start at
    /// 06:00. The ASL store holds every statistic a report reads, for each unit within Day, plus OEE
    /// of machine 1000 in the previous week and in the last twelve months.
    /// </summary>
    internal static class ReportData
    {
        /// <summary>
        /// The values fit Record's thresholds: 1 is below 10 (Site), 10 is below 100 (Department),
        /// 100 and 200 are below 1000 (OperatorStation), and 1000 and up are ProdPlace.
        /// </summary>
        public const int Site = 1, Department = 10, Station1 = 100, Station2 = 200, Machine1 = 1000, Machine2 = 2000, Unselected = 1001;
        /// <summary>
        /// Load walks this list to write the per-unit records, so a unit missing from it gets no
        /// statistics.
        /// </summary>
        public static readonly int[] Units = { Site, Department, Station1, Station2, Machine1, Machine2, Unselected };
        public static readonly Dictionary<int, string> Names = new Dictionary<int, string>
            { [Site] = "Plant", [Department] = "Assembly", [Station1] = "Cell A", [Station2] = "Cell B", [Machine1] = "Press", [Machine2] = "Lathe", [Unselected] = "Saw" };
        /// <summary>
        /// Template id mapped to a short code; Load stores name and description as code + ". Report
        /// " + code, e.g. "1g. Report 1g".
        /// </summary>
        public static readonly Dictionary<int, string> DesignedTemplates = new Dictionary<int, string>
            { [4027] = "1g", [4052] = "3f", [4130] = "13a", [4131] = "13b", [4137] = "16a1", [4155] = "16c", [4150] = "16d2" };

        public static readonly DateTime MaxDate = new DateTime(2024, 3, 14, 10, 30, 0);
        /// <summary>
        /// ToDate is inclusive. The records use ToDate plus one second, 06:00 on 03-13, as their
        /// exclusive end.
        /// </summary>
        public static readonly DateRange Day = new DateRange(new DateTime(2024, 3, 12, 6, 0, 0), new DateTime(2024, 3, 13, 5, 59, 59));

        /// <summary>OEE within Day: machine 1000 in two shifts (06:00-14:00, 14:00-22:00), every other unit in one row.</summary>
        public static readonly Dictionary<int, Oee[]> DayOee = new Dictionary<int, Oee[]>
        {
            [Machine1] = new[] { Oee(8, 90, 80, 95, 70), Oee(6, 70, 85, 98, 75) }, [Machine2] = new[] { Oee(7, 80, 75, 99, 65) },
            [Unselected] = new[] { Oee(5, 50, 50, 50, 50) }, [Station1] = new[] { Oee(10, 85, 82, 96, 72) }, [Station2] = new[] { Oee(7, 78, 74, 97, 60) },
            [Department] = new[] { Oee(17, 83, 79, 97, 68) }, [Site] = new[] { Oee(17, 83, 79, 97, 68) }
        };
        /// <summary>
        /// Both are written only for machine 1000 at the end of Load: the week of 03-04
        /// 06:00..03-11 06:00 and the span 2023-03-01..2024-03-01.
        /// </summary>
        public static readonly Oee PrevWeekOee = Oee(100, 60, 90, 90, 80), Last12MonthsOee = Oee(4000, 75, 85, 95, 80);

        /// <summary>Downtime types within Day: a breakdown per OEE row (its availability loss) and a setup over the day.</summary>
        public static Dictionary<int, DowntimeTypeStat[]> DayDowntimes => Units.ToDictionary(id => id, id => DayOee[id]
            .Select(o => (1, "Breakdown", "Technical", LossType.EquipmentFailure, o.AvailabilityLossSpan))
            .Append((2, "Setup", "Organisational", LossType.Setup, TimeSpan.FromMinutes(id % 97)))
            .Select(d => new DowntimeTypeStat
            {
                DTTypeId = d.Item1, DTTypeName = d.Item2, DTTypeNameLocalized = d.Item2, DTTypeGroupId = d.Item1, DTTypeGroupName = d.Item3, DTTypeGroupNameLocalized = d.Item3,
                LossType = d.Item4, DowntimeTime = d.Item5, DtoWithNonemptyDurationCount = 2, IsEquipment = d.Item1 == 1, Color = "#FF0000"
            }).ToArray());

        /// <summary>
        /// The position i gives OrderId i + 1; only the first order is Active and only the second
        /// Completed. Every machine except 2000 is placed under station 100, matching the hierarchy
        /// Load inserts for 1001. Amounts scale as 80% and 60% of the produced amount.
        /// </summary>
        public static readonly OrderStat[] Orders = new[] { (Machine1, "A-1", 300), (Machine1, "A-2", 500), (Machine2, "B-1", 700), (Unselected, "S-1", 900) }
            .Select((o, i) => new OrderStat { ProdPlace_Id = o.Item1, OperatorStationId = o.Item1 == Machine2 ? Station2 : Station1, OrderId = i + 1,
                OrderNumber = o.Item2, TotalProducedAmount = o.Item3, TotalProducedAmountOEE = o.Item3 * 0.8, ApprovedAmountOEE = o.Item3 * 0.6,
                CycleTimeInSeconds = 12, GoalCycleTimeInSeconds = 10, Active = i == 0, Completed = i == 1 }).ToArray();

        /// <summary>
        /// TaskId is the name's length, so all "Clean" tasks share id 5. Machine 1000 has three
        /// Clean tasks that differ only in status. Every task ends at 09:00 on Day.
        /// </summary>
        public static readonly OT_Task[] Tasks = new[]
        {
            (Machine1, "Clean", TaskEntityStatus.FinishedInTime), (Machine1, "Clean", TaskEntityStatus.FinishedOutTime), (Machine1, "Clean", TaskEntityStatus.FinishedNotPerformed),
            (Machine1, "Adjust", TaskEntityStatus.FinishedInTime), (Machine2, "Oil", TaskEntityStatus.Started), (Unselected, "Clean", TaskEntityStatus.FinishedInTime)
        }.Select(t => new OT_Task { prodplaceId = t.Item1, status = t.Item3, ProdplaceName = Names[t.Item1], TaskId = t.Item2.Length, TaskName = t.Item2,
            ScheduleTypeName = "Daily", EndTime = Day.FromDate.AddHours(3), SubTasks = new List<OT_Subtask>() }).ToArray();

        /// <summary>
        /// Derives consistent spans from plan hours and percentages, with tick values truncated by
        /// the long cast. Example Oee(8, 90, 80, 95, 70): plan 8 h, available 7.2 h, estimated 5.76
        /// h, quality loss 0.288 h, availability loss 0.8 h, OEE 90*80*95/10000 = 68.4,
        /// availability goal 80, produced 800.
        /// </summary>
        private static Oee Oee(double planHours, double a, double p, double q, double goal)
        {
            TimeSpan plan = TimeSpan.FromHours(planHours), avail = TimeSpan.FromTicks((long)(plan.Ticks * a / 100)),
                estim = TimeSpan.FromTicks((long)(avail.Ticks * p / 100)), quality = TimeSpan.FromTicks((long)(estim.Ticks * (100 - q) / 100));
            return new Oee
            {
                PlanProdTimeSpan = plan, TotalTimeSpan = plan + TimeSpan.FromHours(2), SchedTimeSpan = plan + TimeSpan.FromHours(1), AvailTimeSpan = avail,
                EstimProdTimeSpan = estim, RunTimeSpan = avail, AvailabilityLossSpan = plan - avail, PerformanceLossSpan = avail - estim, QualityLossSpan = quality,
                TotalLossSpan = plan - estim + quality, Availability = a, Performance = p, Quality = q, OEE = a * p * q / 10000, OEEGoal = goal,
                AvailabilityGoal = goal + 10, TotalProducedAmount = planHours * 100
            };
        }

        /// <summary>
        /// Returns the key unchanged, so translated labels in report output equal their keys.
        /// </summary>
        public class KeyTranslator : ITranslator
        {
            public string Translate(string key) => key;
        }

        /// <summary>
        /// Same configuration as the date tests: 06:00 day and week start, Monday first, "now" at
        /// MaxDate; only the lower bound can vary.
        /// </summary>
        public static DateService Service(DateTime? minDate = null) => new DateService(
            new TimeSystemConfiguration(minDate ?? new DateTime(2020, 1, 1), MaxDate, TimeSpan.FromHours(6), TimeSpan.FromHours(6), DayOfWeek.Monday),
            new GlobalizationInfo("en-US"));

        /// <summary>The selection of a template's report: department 10 and the given machines (names left to the store).</summary>
        public static ReportSelection Selection(int templateId, DateRange period, params int[] machines)
        {
            // A fresh service for each selection; the specification is looked up by template id
            // through a ReportFactory built with this translator and two null arguments.
            var service = Service();
            var specification = new ReportFactory(service, new KeyTranslator(), null, null).GetReportSpecificationById(templateId);
            // One empty list is shared by the unused hierarchy levels.
            var none = new List<Machine>();
            // The period is labelled "Day"; department 10 is selected, and the machines are
            // created from their ids with null for the other constructor arguments.
            return new ReportSelection(specification, new ReportPeriodSelection(period, "Day"), service.Config,
                new MachineSelection(none, new List<Machine> { new Machine(Department, Site, Names[Department]) }, none,
                    machines.Select(id => new Machine(id, null, null)).ToList()),
                new DowntimeKindSelection(new List<IHierarchyItem>(), new List<IHierarchyItem>(), new List<IHierarchyItem>()),
                new List<Team>(), new List<Order>(), new List<Article>(), new List<OMTask>(), false, new Reports.Entity.Settings(), "Notes", "", false);
        }

        public static SingleDataSource Source(ReportSelection selection, string store, DateService service = null)
            => new SingleDataSource(selection, service ?? Service(), new AslUrl(store), AxLog.Logger("tests", false), new KeyTranslator(), "");

        /// <summary>Resets the database, inserts the units and templates, writes the ASL store file and returns its path.</summary>
        public static string Load()
        {
            // The inserts below use fixed ids, so the reset runs first.
            Database.Reset();
            // Parameters are numbered by position: 1001 (@p10) is placed under station 100 and
            // 2000 (@p12) under station 200.
            Database.Execute(@"INSERT INTO ""Site"" (""Id"", ""Name"") VALUES (@p0, @p1);
                INSERT INTO ""Department"" (""Department_Id"", ""Site_Id"", ""Name"") VALUES (@p2, @p0, @p3);
                INSERT INTO ""OperatorStation"" (""OperatorStation_Id"", ""Department_Id"", ""Name"") VALUES (@p4, @p2, @p5), (@p6, @p2, @p7);
                INSERT INTO ""ProdPlace"" (""ProdPlace_Id"", ""OperatorStation_Id"", ""Name"") VALUES (@p8, @p4, @p9), (@p10, @p4, @p11), (@p12, @p6, @p13)",
                Site, Names[Site], Department, Names[Department], Station1, Names[Station1], Station2, Names[Station2],
                Machine1, Names[Machine1], Unselected, Names[Unselected], Machine2, Names[Machine2]);
            // Each template is inserted as standard with every level flag set.
            foreach (var t in DesignedTemplates)
                Database.Execute(@"INSERT INTO ""RS_Template"" (""Id"", ""Name"", ""Description"", ""Standard"", ""HasSites"", ""HasDepartments"", ""HasOperatorStations"", ""HasProdPlaces"")
                    VALUES (@p0, @p1, @p1, true, true, true, true, true)", t.Key, t.Value + ". Report " + t.Value);

            var records = new JArray();
            // The exclusive end, 06:00 on 03-13, for rows that cover the whole Day.
            var dayEnd = Day.ToDate.AddSeconds(1);
            // Lets each record below be added with a default Day window and a level derived from
            // the id.
            void Add(string type, int id, object value, DateTime? from = null, DateTime? to = null, string level = null) => records.Add(Record(type, id, value, from, to, level));

            foreach (var id in Units)
            {
                var shifts = DayOee[id];
                // Total plan hours of the unit: machine 1000 has 8 + 6 = 14 h, giving amounts of
                // 1400 produced, 1330 approved and 70 scrapped.
                var plan = TimeSpan.FromHours(shifts.Sum(o => o.PlanProdTimeInHours));
                for (int i = 0; i < shifts.Length; i++)
                {
                    // Rows of a two-shift unit take 8-hour windows from 06:00 (06:00-14:00,
                    // 14:00-22:00); a single row spans the whole Day.
                    DateTime from = Day.FromDate.AddHours(8 * i), to = shifts.Length == 1 ? dayEnd : from.AddHours(8);
                    Add("Oee", id, shifts[i], from, to);
                    // DayDowntimes lists one breakdown per OEE row before the setup, so index i
                    // pairs each breakdown with its shift window.
                    Add("DowntimeTypeStat", id, DayDowntimes[id][i], from, to);
                }
                // The setup entry comes last and gets the default Day window.
                Add("DowntimeTypeStat", id, DayDowntimes[id].Last());
                Add("RealProductionTime", id, new { RealProdTime = plan, ProductionTimeOutsideOrders = TimeSpan.FromMinutes(30) });
                Add("ChangeOverTime", id, new { Count = 1, ChangeOverSpan = TimeSpan.FromMinutes(20), AverageChangeOverTime = TimeSpan.FromMinutes(20) });
                Add("Amount", id, new { TotalProducedAmount = plan.TotalHours * 100, ApprovedAmount = plan.TotalHours * 95, ScrappedAmount = plan.TotalHours * 5, Units = "pcs" });
                Add("Speed", id, new { ProdPlace_Id = id, SpeedTimeSpan = TimeSpan.FromSeconds(30), CycleTime = TimeSpan.FromSeconds(30), SpeedGoalTimeSpan = TimeSpan.FromSeconds(25),
                    CycleTimeGoal = TimeSpan.FromSeconds(25), TimeCoef = 1, TotalProducedAmount = plan.TotalHours * 100, AvailTime = plan, Units = "pcs", TimeLabel = "s" });
                Add("MeanTime", id, new { machine_Id = id, MTBF = TimeSpan.FromHours(2), MOTBF = TimeSpan.FromHours(3), MTTR = TimeSpan.FromMinutes(10), MCBF = 50, TechnicalAvailability = 95 });
                Add("DtoDetailed", id, new { Prodplace_Id = id, DtOccasion_Id = id, DtType_Id = 1, DTTypeNameLocalized = "Breakdown", TeamName = "Team A", OrderNumber = "A-1", DowntimeTime = 600 });
                // The color is "#00" plus the id in four hex digits, e.g. 1000 gives "#0003E8".
                Add("NameEntity", id, new { Id = id, Name = Names[id], Color = "#00" + id.ToString("X4") });
                // Scrap records exist only at the two operator stations.
                if (id == Station1 || id == Station2)
                {
                    Add("ScrapStatistics", id, new { ScrapType_Id = 1, OperatorStation_Id = id, Name = "Crack", ScrappedAmount = 5, ScrapOccasionCount = 1, CostTotal = 10, Unit = "pcs" });
                    Add("ScrapByArticle", id, new { MachineId = id, ProductNo = "P-1", ScrapTypeId = 1, ScrapTypeName = "Crack", ScrapTypePath = "Surface", ScrappedAmount = 5, ScrapOccasionCount = 1, ScrapLoss = 60 });
                }
                // Ids below 1000 stop here, so the records that follow are written for the
                // machines 1000, 1001 and 2000 only.
                if (id < 1000) continue;
                Add("OrderSimple", id, new { ProdPlace_Id = id, Order_Id = id, ProductDescription = "Part" });
                Add("OrderHistoryStat", id, new { ProdPlace_Id = id, Order_Id = id, OrderNumber = "H-" + id, TotalProducedAmount = 100, StartTime = Day.FromDate });
                Add("ShiftStat", id, new { ProdPlaceId = id, TeamId = 1, TeamName = "Team A", OEE = 60, ProducedAmountOEE = 100, ScrappedAmountOEE = 5 });
                Add("ProductChangeoverStat", id, new { Machine_Id = id, Product = "P-1", Goal = TimeSpan.FromMinutes(15), Count = 1, TotalMin = 20, Changeovers = new[] {
                    new { Id = 1, Type = "Tool", Total = TimeSpan.FromMinutes(20), Count = 1, Average = TimeSpan.FromMinutes(20), Shortest = TimeSpan.FromMinutes(20), Longest = TimeSpan.FromMinutes(20), Goal = TimeSpan.FromMinutes(15) } } });
                Add("DowntimeStatistics", id, new { ProdPlace_Id = id, ProdPlaceDes = Names[id], DTType_Id = 1, DTTypeNameLocalized = "Breakdown", BeginTime = Day.FromDate.AddHours(1), EndTime = Day.FromDate.AddHours(2), DowntimeWithinSpecifiedPeriod = 3600 });
                Add("LogBookNotes", id, new { Note_Id = id, Notes_PP_Id = id, Note_Creation_Date = Day.FromDate.AddHours(2), Note_Text = "Checked " + Names[id] });
                Add("Alarm", id, new { ProdPlaceId = id, ProdPlaceName = Names[id], Type = "Heat", DurationMin = 5, Start = Day.FromDate.AddHours(4), Stop = Day.FromDate.AddHours(4).AddMinutes(5) });
                Add("ArticleStat", id, new { });
            }
            // Orders and tasks are stored under their machine ids, including the unselected 1001.
            foreach (var order in Orders) Add("OrderStat", order.ProdPlace_Id, order);
            foreach (var task in Tasks) Add("OT_Task", task.prodplaceId, task);
            // The week before the one containing now, from Monday 06:00 to the next Monday 06:00.
            Add("Oee", Machine1, PrevWeekOee, new DateTime(2024, 3, 4, 6, 0, 0), new DateTime(2024, 3, 11, 6, 0, 0));
            Add("Oee", Machine1, Last12MonthsOee, new DateTime(2023, 3, 1), new DateTime(2024, 3, 1));
            // The level is given explicitly because ids 1 and 2 would otherwise be read as Site.
            foreach (var g in new[] { (1, "Technical", LossType.EquipmentFailure), (2, "Organisational", LossType.Setup) })
                Add("DowntimeTypeGroup", g.Item1, new { DTTypeGroup_Id = g.Item1, DTTypeGroupNameLocalized = g.Item2, Color = "#0000FF", LossType_Id = (int)g.Item3 }, level: "DttypeGroup");

            // Each Load gets its own file name from a new Guid, so stores from separate loads
            // never overwrite one another.
            var path = Path.Combine(Path.GetTempPath(), "bratafen-asl-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, records.ToString());
            return path;
        }

        /// <summary>A store record of the unit id, within Day unless a period is given; the level follows from the id unless given.</summary>
        public static JObject Record(string type, int id, object value, DateTime? from = null, DateTime? to = null, string level = null) => new JObject
        {
            ["type"] = type, ["level"] = level ?? (id < 10 ? "Site" : id < 100 ? "Department" : id < 1000 ? "OperatorStation" : "ProdPlace"),
            ["id"] = id, ["from"] = from ?? Day.FromDate, ["to"] = to ?? Day.ToDate.AddSeconds(1),
            ["value"] = JObject.FromObject(value, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }))
        };

        /// <summary>Rewrites the store with the records that pass the filter, then the added ones.</summary>
        public static void Change(string store, Func<JObject, bool> keep, params JObject[] added)
            => File.WriteAllText(store, new JArray(JArray.Parse(File.ReadAllText(store)).Cast<JObject>().Where(keep).Concat(added)).ToString());
    }
}
