/*
 * Turns command-line arguments into one report PDF. Main checks the arguments and the BRATAFEN_DB
 * variable, then parses the template id, production place ids, date range and file paths. It
 * builds a ReportFactory from a date service, the Translator below, the ASL store path and
 * LoggedInMachines. It fetches the template's specification and pairs it with a selection in which
 * every list but the production places is empty. The report is then created and exported. Exit
 * codes are 2 for usage, 1 for a failed build or export, and 0 on success.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports;
using BRATAFEN.BL.Reports.Services;
using Translation;
using Settings = BRATAFEN.BL.Reports.Entity.Settings;

namespace ReportExample
{
    /// <summary>
    /// The host's part: a translator and the logged-in machines, both handed to the library.
    /// </summary>
    internal class Translator : ITranslator
    {
        // Keys without a text here are shown without their "c_" prefix.
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            ["c_ReportName_4027"] = "Availability and downtime types",
            ["c_TimeRange"] = "Time range",
            ["c_Page"] = "Page",
        };

        /// <summary>
        /// A known key gets its text; any other string without the prefix, such as an already
        /// translated text, comes back unchanged.
        /// </summary>
        public string Translate(string key) =>
            Texts.TryGetValue(key, out var text) ? text : key.StartsWith("c_") ? key.Substring(2) : key;
    }

    internal class LoggedInMachines : ILoggedInMachines
    {
        public string DepIdsString => "";
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Five arguments are required and a sixth, the output path, is optional.
            if (args.Length < 5 || string.IsNullOrEmpty(Environment.GetEnvironmentVariable("BRATAFEN_DB")))
            {
                Console.Error.WriteLine("usage: BRATAFEN_DB=<npgsql connection string> ReportExample.exe <template id> <prodplace ids, comma-separated> <from yyyy-MM-dd> <to yyyy-MM-dd> <ASL store json> [output.pdf]");
                return 2;
            }

            // A non-numeric id here or below, or a date not in yyyy-MM-dd form, throws
            // FormatException.
            int templateId = int.Parse(args[0]);
            // Only the ids: the library reads the names from the store.
            List<Machine> prodPlaces = args[1].Split(',').Select(id => new Machine(int.Parse(id), null, null)).ToList();
            DateTime from = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // The range takes in the whole last day: it ends a second before the next day starts.
            DateTime to = DateTime.ParseExact(args[3], "yyyy-MM-dd", CultureInfo.InvariantCulture).AddDays(1).AddSeconds(-1);
            // Both paths are made absolute against the current directory, so the path printed at
            // the end can be used from anywhere.
            string aslStore = Path.GetFullPath(args[4]);
            // Without a sixth argument, template 4027 writes "report-4027.pdf" in the current
            // directory.
            string pdfPath = Path.GetFullPath(args.Length > 5 ? args[5] : $"report-{templateId}.pdf");

            // Relative periods (previous week, last 12 months...) are counted back from the end
            // of the selected range.
            var config = new TimeSystemConfiguration(new DateTime(2000, 1, 1), to, TimeSpan.Zero, TimeSpan.Zero, DayOfWeek.Monday);
            var dateService = new DateService(config, new GlobalizationInfo("en-US"));
            var factory = new ReportFactory(dateService, new Translator(), new AslUrl(aslStore), new LoggedInMachines());

            ReportSpecification specification = factory.GetReportSpecificationById(templateId);
            var selection = new ReportSelection(
                specification,
                new ReportPeriodSelection(new DateRange(from, to), "Period"),
                config,
                new MachineSelection(new List<Machine>(), new List<Machine>(), new List<Machine>(), prodPlaces),
                new DowntimeKindSelection(new List<IHierarchyItem>(), new List<IHierarchyItem>(), new List<IHierarchyItem>()),
                new List<Team>(),
                new List<Order>(),
                new List<Article>(),
                new List<OMTask>(),
                false,
                new Settings(),
                "",
                "",
                false);

            var report = factory.CreateReportAndWaitDocument(selection, null);
            // A false result means the PDF was not written and maps to exit code 1.
            if (!ReportFactory.ExportToPdf(report, pdfPath, selection))
            {
                Console.Error.WriteLine("The report could not be built or exported.");
                return 1;
            }

            // Only the output path goes to standard output, so a caller can capture it.
            Console.WriteLine(pdfPath);
            return 0;
        }
    }
}
