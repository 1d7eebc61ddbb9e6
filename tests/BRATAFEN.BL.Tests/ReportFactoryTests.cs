/*
 * Tests ReportFactory against the ReportData store and the test database. The constructor inserts
 * two templates (Plain, a standard one, and UserDefined, with lengths, allowed periods and a Chart
 * parameter). It then builds the factory, stores 4027's layout as UserDefined's layout, and adds a
 * loss order and an indirect scrap record to the store. Report tests build a document, export it
 * to PDF, a stream or a printer, and read it back with poppler's pdftotext and pdfinfo. The
 * expected figures are recomputed from the fixtures, formatted as the report shows them. The
 * remaining tests cover specifications, supported ids, layout storage, and small static helpers
 * for days, times and preview images.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.OT;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports;
using BRATAFEN.BL.Reports.Layouts;
using BRATAFEN.BL.Reports.Layouts.Standard;
using BRATAFEN.BL.Reports.Services;
using RS_TemplateLayout = BRATAFEN.Data.RS_TemplateLayout;
using Newtonsoft.Json.Linq;
using Translation;
using Xunit;
using static BRATAFEN.BL.Tests.ReportData;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// ReportFactory's jobs on the ReportData store, plus: plain standard template 4011, user-defined
    /// template 10001 whose stored layout is that of 1g, an order C-1 with speed and availability
    /// losses on machine 1000 and an indirect scrap of article P-8 at station 200.
    /// </summary>
    [Collection(Database.Collection)]
    public class ReportFactoryTests : IDisposable
    {
        /// <summary>
        /// Absent has no RS_Template row unless a test inserts one.
        /// </summary>
        private const int Plain = 4011, UserDefined = 10001, Absent = 10002;
        private const string IndirectScrap = "2. Indirect scrap";
        /// <summary>
        /// Times are in seconds: AvailLoss 4650 s = 77.5 min and ChangeOverTimeSec 1530 s = 25.5
        /// min, as 3f prints them.
        /// </summary>
        private static readonly OrderStat LossOrder = new OrderStat
        {
            ProdPlace_Id = Machine1, OperatorStationId = Station1, OrderId = 5, OrderNumber = "C-1", ProductNumber = "P-9",
            TotalProducedAmount = 400, SpeedCalcLoss = 2700, AvailLoss = 4650, ChangeOverTimeSec = 1530
        };
        /// <summary>
        /// 1260 s of scrap loss at Station2 for article P-8.
        /// </summary>
        private static readonly (int station, string article, int count, double lossSec) Scrap = (Station2, "P-8", 3, 1260);

        private readonly string store = Load();
        private readonly ReportFactory factory;

        /// <summary>The host's translator: "c_Goal", "c_Task" and "c_Status" lose their prefix, every other text stays as it is.</summary>
        private class Translator : ITranslator
        {
            /// <summary>
            /// Only these three keys are translated, so every other label, including c_ReportName_*
            /// titles, reaches the PDF untranslated.
            /// </summary>
            public string Translate(string key) => key == "c_Goal" || key == "c_Task" || key == "c_Status" ? key.Substring(2) : key;
        }

        private class LoggedIn : ILoggedInMachines
        {
            /// <summary>
            /// The logged-in department is the fixtures' Department.
            /// </summary>
            public string DepIdsString => Department.ToString();
        }

        public ReportFactoryTests()
        {
            // Name and Description both get the "1b. Report 1b" text, since @p1 is bound twice.
            Database.Execute(@"INSERT INTO ""RS_Template"" (""Id"", ""Name"", ""Description"", ""Standard"", ""HasDepartments"", ""HasProdPlaces"") VALUES (@p0, @p1, @p1, true, true, true)",
                Plain, "1b. Report 1b");
            // The stored lengths are read as one day and one hour, and '1;3' as Year and Week (see
            // the specification test).
            Database.Execute(@"INSERT INTO ""RS_Template"" (""Id"", ""Name"", ""Description"", ""HasProdPlaces"", ""MaxPeriodLength"", ""MinPeriodLength"", ""AllowedTimePeriods"")
                VALUES (@p0, 'U1. My availability', 'Availability per machine', true, 86400, 3600, '1;3')", UserDefined);
            Database.Execute(@"INSERT INTO ""RS_ReportParams"" (""RepId"", ""Section"", ""ParamName"", ""ParamValue"") VALUES (@p0, 'Chart', 'Top', '10')", UserDefined);
            // The factory must exist before the next insert, because Layout reads 4027's layout
            // through it.
            factory = new ReportFactory(Service(), new Translator(), new AslUrl(store), new LoggedIn());
            // UserDefined's stored layout is an exact copy of Report1g's standard layout.
            Database.Execute(@"INSERT INTO ""RS_TemplateLayout"" (""Template_Id"", ""Data"") VALUES (@p0, @p1)", UserDefined, Layout(4027));

            // The predicate keeps every existing record; the loss order and the scrap record are
            // added.
            Change(store, record => true, Record("OrderStat", Machine1, LossOrder), IndirectScrapRecord(Scrap.station, Scrap.article, Scrap.count, Scrap.lossSec));
        }

        public void Dispose() => File.Delete(store);

        /// <summary>
        /// Stored under the station's id; the type path equals IndirectScrap.
        /// </summary>
        private static JObject IndirectScrapRecord(int station, string article, int count, double lossSec) => Record("ScrapByArticle", station, new { MachineId = station,
            ProductNo = article, ScrapTypeId = 2, ScrapTypeName = "Chips", ScrapTypePath = IndirectScrap, ScrappedAmount = 7, ScrapOccasionCount = count, ScrapLoss = lossSec });

        private string Layout(int templateId, string layout = "")
        {
            // The returned stream is read with ToArray, which ignores Position; Position is still
            // checked to be at the end.
            using (var stream = factory.GetReportLayout(templateId, layout))
            {
                // The layout is left where it ends.
                Assert.Equal(stream.Length, stream.Position);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Name attributes in document order; elements without one are skipped, so two layouts with
        /// the same list compare equal.
        /// </summary>
        private static List<string> ControlNames(string layout)
            => XDocument.Parse(layout).Descendants().Select(e => (string)e.Attribute("Name")).Where(n => n != null).ToList();

        private static string Poppler(string tool, string pdf)
        {
            // pdftotext takes "file -" to write its text to stdout; pdfinfo takes only the file,
            // hence the override below.
            var info = new ProcessStartInfo(tool, "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            if (tool == "pdfinfo") info.Arguments = "\"" + pdf + "\"";
            using (var process = Process.Start(info))
            {
                // Standard output is read fully before WaitForExit, so a full pipe cannot block
                // the child; a nonzero exit code fails the test.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }

        /// <summary>
        /// Lines are trimmed, so figures must match a whole line without surrounding spaces.
        /// </summary>
        private static List<string> PdfLines(string pdf) => Poppler("pdftotext", pdf).Split('\n').Select(l => l.Trim()).ToList();

        private static void AssertHolds(IEnumerable<string> figures, List<string> lines)
        {
            // Multiset check: a figure listed twice, say "12.5%", needs at least two matching
            // lines, and extra lines are ignored.
            foreach (var figure in figures.GroupBy(f => f))
            {
                Assert.True(lines.Count(l => l == figure.Key) >= figure.Count(), $"'{figure.Key}' x{figure.Count()} not in: {string.Join(" | ", lines)}");
            }
        }

        /// <summary>
        /// Weighted by planned hours; a null KPI throws.
        /// </summary>
        private static double Mean(IEnumerable<Oee> rows, Func<Oee, double?> kpi) => rows.Sum(o => kpi(o).Value * o.PlanProdTimeInHours) / rows.Sum(o => o.PlanProdTimeInHours);

        /// <summary>
        /// These formats follow the current culture's decimal separator, as the PDF is expected to.
        /// </summary>
        private static string F1(double value) => value.ToString("0.0");

        private static string Pct1(double percent) => percent.ToString("0.0") + "%";

        private static string Pct2(double percent) => percent.ToString("0.00") + "%";

        private static readonly int[] Selected = { Machine1, Machine2 };

        /// <summary>
        /// 1g's availability per machine: loss hours, availability and goal weighted by planned time.
        /// </summary>
        private static IEnumerable<string> AvailabilityFigures() => Selected.SelectMany(m => new[]
        {
            F1(DayOee[m].Sum(o => o.AvailabilityLossSpan.TotalHours)), Pct1(Mean(DayOee[m], o => o.Availability)),
            "Goal: " + Pct1(Mean(DayOee[m], o => o.AvailabilityGoal))
        });

        /// <summary>
        /// Per template: the PDF title and figures computed from the inputs that its text must hold
        /// (each at least as often as listed).
        /// </summary>
        public static IEnumerable<object[]> Layouts()
        {
            // Template header period, in the current culture's "g" format.
            string header = $"{Day.FromDate:g} - {Day.ToDate:g}";
            // PDF titles keep the untranslated c_ReportName key, since Translator passes it
            // through.
            yield return new object[] { 4027, "1g. c_ReportName_4027", AvailabilityFigures().ToArray() };

            // 3f: the orders of the selected machines; C-1's losses from seconds to minutes.
            yield return new object[] { 4052, "3f. c_ReportName_4052", Orders.Where(o => Selected.Contains(o.ProdPlace_Id)).Select(o => o.OrderNumber)
                .Concat(new[] { LossOrder.OrderNumber, F1(LossOrder.AvailLoss / 60.0), F1(LossOrder.ChangeOverTimeSec / 60.0) }).ToArray() };

            // 13a: per machine and task, planned count and the shares not performed and finished; 13a and 13b translate their labels.
            var finished = new[] { TaskEntityStatus.FinishedInTime, TaskEntityStatus.FinishedOutTime };
            // For each (machine, task) group: the task name, the planned count, the not-performed
            // share and the finished share. For example, 4 tasks with 1 not performed and 3
            // finished give "25.0%" and "75.0%". "Task" is "c_Task" after Translator.
            yield return new object[] { 4130, "13a. c_ReportName_4130", Tasks.Where(t => Selected.Contains(t.prodplaceId)).GroupBy(t => (t.prodplaceId, t.TaskName))
                .SelectMany(g => new[] { g.Key.TaskName, g.Count().ToString(),
                    Pct1(100.0 * g.Count(t => t.status == TaskEntityStatus.FinishedNotPerformed) / g.Count()),
                    Pct1(100.0 * g.Count(t => finished.Contains(t.status)) / g.Count()) }).Append("Task").ToArray() };

            // 13b: every task of the selected machines with its finish time.
            yield return new object[] { 4131, "13b. c_ReportName_4131", Tasks.Where(t => Selected.Contains(t.prodplaceId)).GroupBy(t => (t.prodplaceId, t.TaskName))
                .SelectMany(g => g.Select(t => t.EndTime.ToString(CultureInfo.CurrentCulture)).Prepend(g.Key.TaskName)).Append("Status").ToArray() };

            // 16a1: the stacked shares of OEE and availability loss per station; the summary weighs
            // the stations' stacks (each its planned time) by planned time, the goal too.
            var stations = new[] { Station1, Station2 }.Select(id => DayOee[id].Single()).ToList();
            // The summary weighs each station's stack by planned time twice, so OEE = Σ h²·OEE / Σ
            // h². For example, 8 h at 60 % and 4 h at 75 % give (3840 + 1200) / 80 = 63.00 %.
            double squaredPlanSum = stations.Sum(o => o.PlanProdTimeInHours * o.PlanProdTimeInHours);
            // The goal uses the plain planned-hour weighting of Mean.
            yield return new object[] { 4137, "16a1. c_ReportName_4137", stations.SelectMany(o => new[] { Pct2(o.OEE.Value), Pct2(100 - o.Availability.Value) })
                .Concat(new[] { Pct2(stations.Sum(o => o.PlanProdTimeInHours * o.PlanProdTimeInHours * o.OEE.Value) / squaredPlanSum), Pct2(Mean(stations, o => o.OEEGoal)) }).ToArray() };

            // 16c: C-1's speed loss as a share of its station's planned time.
            yield return new object[] { 4155, "16c. c_ReportName_4155", new[] { LossOrder.ProductNumber,
                Pct2(100.0 * LossOrder.SpeedCalcLoss / (DayOee[Station1].Single().PlanProdTimeInHours * 3600)) } };

            // 16d2: the indirect scrap loss as a share of its station's planned time.
            yield return new object[] { 4150, "16d2. c_ReportName_4150", new[] { Names[Scrap.station], Scrap.article,
                Pct2(100.0 * Scrap.lossSec / (DayOee[Scrap.station].Single().PlanProdTimeInHours * 3600)) } };

            // Plain: the header only.
            yield return new object[] { Plain, "1b. c_ReportName_4011", new[] { header, Names[Department], string.Join(", ", Selected.Select(m => Names[m])) } };

            // User-defined: 1g's stored layout, bound to this report's data.
            yield return new object[] { UserDefined, "U1. My availability", AvailabilityFigures().Concat(new[] { "My availability", header }).ToArray() };
        }

        [Theory]
        [MemberData(nameof(Layouts))]
        public void ReportWithDataExportsItsFiguresToPdf(int templateId, string title, string[] figures)
        {
            // Template-specific selection of the two machines over Day.
            var selection = Selection(templateId, Day, Selected);
            // A failed build returns null (see the failure test), so NotNull guards the export.
            var report = factory.CreateReportAndWaitDocument(selection, null);
            Assert.NotNull(report);

            // A unique file per run; finally deletes it even when an assertion fails.
            string pdf = Path.Combine(Path.GetTempPath(), $"bratafen-{templateId}-{Guid.NewGuid():N}.pdf");
            try
            {
                // ExportToPdf reports success as a bool.
                Assert.True(ReportFactory.ExportToPdf(report, pdf, selection));
                AssertHolds(figures, PdfLines(pdf));
                // pdfinfo prints "Key: value" lines; the split is at the first colon, so values
                // may hold colons. ToDictionary throws on a repeated key.
                var info = Poppler("pdfinfo", pdf).Split('\n').Where(l => l.Contains(':'))
                    .ToDictionary(l => l.Substring(0, l.IndexOf(':')), l => l.Substring(l.IndexOf(':') + 1).Trim());
                // Title is the specification name as the factory sets it; Author is fixed.
                Assert.Equal((title, "SOLVILIO OEE"), (info["Title"], info["Author"]));
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void ReportIsReadToAPdfStreamAndPrintedToThePrinter()
        {
            // 13a, where the task names are known to be printed.
            var selection = Selection(4130, Day, Selected);
            var report = factory.CreateReportAndWaitDocument(selection, null);
            // A Machine2 task name must appear in both the streamed and the printed PDF.
            string expected = Tasks.First(t => t.prodplaceId == Machine2).TaskName;

            string copy = Path.GetTempFileName(), file;
            // ReadToStream returns a FileStream on a temporary PDF, which is copied out before
            // disposal.
            using (var stream = ReportFactory.ReadToStream(report, selection))
            using (var output = File.Create(copy))
            {
                stream.CopyTo(output);
                // The file name is taken before disposal to check afterwards that the file is
                // gone.
                file = ((FileStream)stream).Name;
            }
            AssertHolds(new[] { expected }, PdfLines(copy));
            File.Delete(copy);
            // The temporary PDF goes with its stream.
            Assert.False(File.Exists(file));

            // A new printer name each run, so no earlier output is read.
            string printer = "Printer " + Guid.NewGuid().ToString("N");
            // The test environment's printer is expected to write each job as a PDF under
            // temp/printers.
            string printed = Path.Combine(Path.GetTempPath(), "printers", printer + ".pdf");
            Assert.True(ReportFactory.Print(report, printer));
            AssertHolds(new[] { expected }, PdfLines(printed));
            File.Delete(printed);
        }

        [Theory]
        [InlineData(4155)]
        [InlineData(4150)]
        public void EachStationsChartIsOnThePageOfItsName(int templateId)
        {
            // Both stations get a chart: a speed loss of article P-7 at station 200 for 16c, an indirect scrap of P-6 at station 100 for 16d2.
            Change(store, record => true, IndirectScrapRecord(Station1, "P-6", 1, 600), Record("OrderStat", Machine2, new OrderStat
                { ProdPlace_Id = Machine2, OperatorStationId = Station2, OrderId = 6, OrderNumber = "C-2", ProductNumber = "P-7", TotalProducedAmount = 200, SpeedCalcLoss = 1800 }));
            // Each pair is (station, article) whose chart must appear on that station's page.
            var charts = templateId == 4155 ? new[] { (Station1, LossOrder.ProductNumber), (Station2, "P-7") } : new[] { (Station1, "P-6"), (Station2, Scrap.article) };
            var selection = Selection(templateId, Day, Selected);

            string pdf = Path.Combine(Path.GetTempPath(), $"bratafen-pages-{Guid.NewGuid():N}.pdf");
            try
            {
                Assert.True(ReportFactory.ExportToPdf(factory.CreateReportAndWaitDocument(selection, null), pdf, selection));
                // pdftotext separates pages with form feeds.
                var pages = Poppler("pdftotext", pdf).Split('\f').Select(page => page.Split('\n').Select(l => l.Trim()).ToList()).ToList();
                // The first page with the article's line must also hold the station's name.
                Assert.All(charts, chart => Assert.Contains(Names[chart.Item1], pages.First(page => page.Contains(chart.Item2))));
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void FailureWhileBuildingGivesNullWhichIsNeitherExportedNorPrinted()
        {
            // A corrupt record: the OEE getter throws while the document is built.
            Change(store, record => false, Record("Oee", Machine1, new { OEE = "high" }));
            var selection = Selection(4027, Day, Selected);

            // Failures while building are caught and turned into a null report.
            var report = factory.CreateReportAndWaitDocument(selection, null);

            // Every entry point below must accept a null report without throwing.
            Assert.Null(report);
            string pdf = Path.Combine(Path.GetTempPath(), $"bratafen-null-{Guid.NewGuid():N}.pdf");
            Assert.False(ReportFactory.ExportToPdf(report, pdf, selection));
            // A failed export must not leave a file.
            Assert.False(File.Exists(pdf));
            Assert.Null(ReportFactory.ReadToStream(report, selection));
            Assert.False(ReportFactory.Print(report, "Null printer"));
        }

        [Fact]
        public void SupportedIdsAreTheStandardLayouts()
        {
            // Ids of the standard layout classes only.
            var ids = ReportFactory.GetSupportedStandardReportIds();

            // There must be exactly 49 ids, with no duplicates.
            Assert.Equal(49, ids.Count);
            Assert.Equal(ids.Count, ids.Distinct().Count());
            // Superset, not equality: every id must be a designed template, Plain or 4122.
            Assert.Superset(new HashSet<int>(DesignedTemplates.Keys.Concat(new[] { Plain, 4122 })), new HashSet<int>(ids));
            Assert.DoesNotContain(UserDefined, ids);
            // Each id names a layout class that builds.
            Assert.All(ids, id => Assert.Contains("HeaderReportCode", ControlNames(Layout(id))));
        }

        [Theory]
        [InlineData(4027, null, null, "1g", "c_ReportName_4027", "1g. Report 1g")]
        [InlineData(4027, "Lokal", "1x. Lokal", "1x", "c_ReportName_4027", "1x. Lokal")]
        [InlineData(UserDefined, null, null, "U1", "My availability", "Availability per machine")]
        [InlineData(UserDefined, "U2. Meine", "Lokal", "U2", "Meine", "Lokal")]
        public void SpecificationIsReadFromTheStoredTemplate(int id, string localizedName, string localizedDesc, string code, string name, string description)
        {
            // For standard templates, the code is read from the (localized) description's prefix
            // and the name is the c_ReportName key. For user-defined ones, code and name are split
            // from the (localized) name, for example "U2. Meine" gives U2 and Meine.
            var specification = factory.GetReportSpecificationById(id, localizedName, localizedDesc);

            Assert.Equal((id, code, name, description), (specification.Id, specification.Code, specification.Name, specification.Description));
            if (id == UserDefined)
            {
                // 86400 s and 3600 s, as inserted by the constructor.
                Assert.Equal((TimeSpan.FromDays(1), TimeSpan.FromHours(1)), (specification.MaxPeriodLength, specification.MinPeriodLength));
                // The '1;3' setting gives Year and Week, in that order.
                Assert.Equal(new[] { SelectionTimePeriods.Year, SelectionTimePeriods.Week }, specification.AllowedTimePeriods.ToArray());
                Assert.Equal(("Chart", "Top", "10", id), specification.ReportParams.Select(p => (p.Section, p.ParamName, p.ParamValue, p.RepId)).Single());
                Assert.False(specification.Standard);
            }
            else
            {
                // No lengths stored: five years at most, no minimum; every period allowed.
                Assert.Equal((TimeSpan.FromDays(365 * 5), TimeSpan.Zero), (specification.MaxPeriodLength, specification.MinPeriodLength));
                // Null, not empty, means every period is allowed.
                Assert.Null(specification.AllowedTimePeriods);
                Assert.True(specification.Standard && specification.HasProdPlaces && !specification.HasTeams);
            }
        }

        [Fact]
        public void TemplateWithoutANameHasNoCodeAndNoName()
        {
            // Only an id and a description; the name column is left unset.
            Database.Execute(@"INSERT INTO ""RS_Template"" (""Id"", ""Description"") VALUES (@p0, 'Unnamed')", Absent);

            var specification = factory.GetReportSpecificationById(Absent);

            // Without a name there is no "code. name" to split, so both are null.
            Assert.Equal((null, null, "Unnamed"), (specification.Code, specification.Name, specification.Description));
        }

        [Theory]
        [InlineData(4027, null, true)]
        [InlineData(UserDefined, null, true)]
        [InlineData(Absent, null, false)]
        [InlineData(Absent, new[] { Absent }, true)]
        [InlineData(UserDefined, new[] { Absent }, false)]
        [InlineData(9999, new[] { 9999 }, false)]
        public void TemplateIsSupportedWhenStandardOrWithAUserLayout(int id, int[] listed, bool supported)
        {
            // A list replaces the stored lookup: UserDefined fails once a list without it is
            // given, and Absent passes when listed; 9999 fails even when listed. Both overloads
            // must agree on every case.
            Assert.Equal(supported, ReportFactory.IsTemplateSupported(id, listed?.Select(l => new RS_TemplateLayout { Template_Id = l }).ToList()));
            Assert.Equal(supported, ReportFactory.IsTemplateSupportedById(id, listed?.ToList()));
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData(2, true)]
        public void DesignerReportHasAnEmptySelection(int? minDateInDays, bool yesterday)
        {
            // A minimum date in the past picks the last seven day periods, which GetDayRange leaves
            // open; one more than a day ahead (with the latest date after it) picks yesterday.
            var service = minDateInDays == null ? Service() : new DateService(new TimeSystemConfiguration(DateTime.Now.AddDays(minDateInDays.Value),
                DateTime.Now.AddDays(minDateInDays.Value + 3), TimeSpan.FromHours(6), TimeSpan.FromHours(6), DayOfWeek.Monday), new GlobalizationInfo("en-US"));
            var designer = new ReportFactory(service, new Translator(), new AslUrl(store), new LoggedIn());
            // Expected only when the service's min date lies ahead; otherwise the designer's
            // period is null.
            var range = yesterday ? service.GetDayRange(null, RelativePeriodType.Yesterday) : null;

            foreach (var (id, type, text) in new[] { (4027, typeof(Report1g), "1g"), (UserDefined, typeof(BaseReport), "My availability") })
            {
                // 4027 builds its Report1g class; a user-defined template builds a BaseReport on
                // its stored layout.
                var report = designer.CreateReportForDesigner(id);
                var selection = report.GetDataSource().Selection;

                Assert.Equal(type, report.GetType());
                Assert.Equal(id, selection.Specification.Id);
                Assert.Equal((range?.FromDate, range?.ToDate), (selection.TimeSelection.SelectedTime?.FromDate, selection.TimeSelection.SelectedTime?.ToDate));
                // Designer reports carry no machines at any level.
                Assert.Empty(selection.Machines.Sites.Concat(selection.Machines.Departments).Concat(selection.Machines.OperatorStations).Concat(selection.Machines.ProdPlaces));
                // The document is built without data, and the name text must still appear.
                report.CreateDocument();
                Assert.Contains(text, report.DocumentTexts);
            }
        }

        [Fact]
        public void LayoutXmlIsTheStandardOrTheStoredOrTheGivenOne()
        {
            // Standard layout of Report1g.
            var standard = ControlNames(Layout(4027));
            // Stored layout, copied from 4027 in the constructor.
            var stored = ControlNames(Layout(UserDefined));
            // Absent has no stored layout, so the given string is used.
            var given = ControlNames(Layout(Absent, Layout(4130)));

            // Report1g's availability chart and the base header are in both the standard and the stored one.
            Assert.Contains("dttypeChart", standard);
            Assert.Contains("HeaderReportCode", standard);
            // Same control names in the same order.
            Assert.Equal(standard, stored);
            Assert.Equal(ControlNames(Layout(4130)), given);
            Assert.DoesNotContain("dttypeChart", given);
        }

        [Fact]
        public void ChangedLayoutIsSavedForAStoredUserDefinedTemplateOnly()
        {
            var changed = Encoding.UTF8.GetBytes(Layout(4130));

            // Standard templates are never overwritten.
            Assert.False(ReportFactory.CheckAndChangeLayout(4027, changed));
            // Absent has no stored layout row, so nothing is saved.
            Assert.False(ReportFactory.CheckAndChangeLayout(Absent, changed));
            // The failed calls above must have left UserDefined's stored layout unchanged.
            Assert.Contains("dttypeChart", ControlNames(Layout(UserDefined)));

            // Only a template with a stored layout accepts the change.
            Assert.True(ReportFactory.CheckAndChangeLayout(UserDefined, changed));
            Assert.Equal(ControlNames(Layout(4130)), ControlNames(Layout(UserDefined)));
        }

        [Theory]
        [InlineData("cMonday", DayOfWeek.Monday)]
        [InlineData("cTuesday", DayOfWeek.Tuesday)]
        [InlineData("cWednesday", DayOfWeek.Wednesday)]
        [InlineData("cThursday", DayOfWeek.Thursday)]
        [InlineData("cFriday", DayOfWeek.Friday)]
        [InlineData("cSaturday", DayOfWeek.Saturday)]
        [InlineData("cSunday", DayOfWeek.Sunday)]
        [InlineData(null, DayOfWeek.Sunday)]
        public void DayComesFromTheSetting(string setting, DayOfWeek day)
        {
            // A null setting falls back to Sunday.
            Assert.Equal(day, ReportFactory.GetDayFromSetting(setting));
        }

        [Fact]
        public void StartTimeKeepsHoursAndMinutes()
        {
            // Seconds are dropped; hours and minutes are kept.
            Assert.Equal(new TimeSpan(7, 30, 0), ReportFactory.GetStartTimeSpan(new DateTime(2024, 3, 14, 7, 30, 45)));
        }

        [Theory]
        [InlineData(true, "3b", "3b.png")]
        [InlineData(true, "4a", "NoTemplate.png")]
        [InlineData(false, "3b", "NoTemplate.png")]
        public void PreviewImageIsThePngOfTheCode(bool withPath, string code, string image)
        {
            // A fresh directory per run, removed recursively in finally.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bratafen-previews-" + Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllText(Path.Combine(dir, "3b.png"), "");
            // A non-PNG file with the code's name must not count.
            File.WriteAllText(Path.Combine(dir, "4a.txt"), "");
            try
            {
                // With an empty path, the code's PNG is not found and the fallback image name is
                // returned.
                Assert.Equal(image, ReportFactory.GetPeviewImageName(withPath ? dir : "", code));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
