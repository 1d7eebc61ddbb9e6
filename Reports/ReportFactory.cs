/*
 * Builds DevExpress report objects for templates and turns them into layouts, PDF files, PDF
 * streams or printouts. A template id found in the static supportedReports map gets an instance of
 * the mapped report class through reflection. Any other id gets a generic BaseReport loaded from
 * layout bytes stored for that template, or from a supplied layout string.
 * GetReportSpecificationById turns a stored template record into the specification these paths
 * read, and the designer path pairs it with an empty selection built here.
 * CreateReportAndWaitDocument prepares a report for output, which the static ExportToPdf,
 * ReadToStream and Print then consume.
 */
namespace BRATAFEN.BL.Reports
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using DevExpress.XtraReports.UI;

    using BRATAFEN.BL.Common.Classes;
    using BRATAFEN.BL.Common.Classes.Report;
    using BRATAFEN.BL.Reports.DataSource;
    using BRATAFEN.BL.Reports.Layouts;
    using BRATAFEN.BL.Reports.Layouts.Standard;
    using BRATAFEN.BL.Reports.Services;
    using BRATAFEN.Data;
    using BRATAFEN.Data.Managers;

    using Settings = BRATAFEN.BL.Reports.Entity.Settings;

    public class ReportFactory
    {
        private Translation.ITranslator globalizationService = null;

        private readonly AslUrl aslUrl = null;

        private readonly ILoggedInMachines loggedInMachines;

        private AxLog log;

        /// <summary>
        /// Maps template ids to report classes. An id found here takes the standard path in
        /// CreateReport, GetReportLayout, IsTemplateSupported and CreateReportAndWaitDocument;
        /// every other id is treated as a custom, layout-based report. Each mapped type needs a
        /// constructor taking (ReportSelection, DateService, ITranslator, SingleDataSource) for
        /// CreateStandardReport to build it.
        /// </summary>
        private static Dictionary<int, Type> supportedReports = new Dictionary<int, Type>
        {
            [4011] = typeof(Report1b),
            [4002] = typeof(Report1c),
            [4003] = typeof(Report1f),
            [4004] = typeof(Report2b),
            [4012] = typeof(Report2d),
            [4013] = typeof(Report2e),
            [4027] = typeof(Report1g),
            [4029] = typeof(Report5e),
            [4058] = typeof(Report7a),
            [4039] = typeof(Report3c),
            [4052] = typeof(Report3f),
            [4042] = typeof(Report2ds),
            [4054] = typeof(Report2m),
            [4002] = typeof(Report1c),
            [4007] = typeof(Report2c),
            [4043] = typeof(Report2es),
            [4130] = typeof(Report13a),
            [4131] = typeof(Report13b),
            [4134] = typeof(Report16a0),
            [4137] = typeof(Report16a1),
            [4034] = typeof(Report2e2),
            [4009] = typeof(Report1a),
            [4022] = typeof(Report3b),
            [4024] = typeof(Report6a),
            [4046] = typeof(Report1gk),
            [4138] = typeof(Report16b0),
            [4139] = typeof(Report16b1),
            [4140] = typeof(Report16b2),
            [4141] = typeof(Report16b3),
            [4142] = typeof(Report16b4),
            [4143] = typeof(Report16b5),
            [4144] = typeof(Report16b6),
            [4145] = typeof(Report5ab),
            [4082] = typeof(Report10a),
            [4146] = typeof(Report3de),
            [4147] = typeof(Report17a),
            [4148] = typeof(Report16d0),
            [4149] = typeof(Report16d1),
            [4150] = typeof(Report16d2),
            [4151] = typeof(Report16d3),
            [4152] = typeof(Report16d4),
            [4153] = typeof(Report16d5),
            [4154] = typeof(Report16d6),
            [4041] = typeof(Report8a),
            [4155] = typeof(Report16c),
            [4156] = typeof(Report16a3),
            [4158] = typeof(Report1gh),
            [4159] = typeof(Report2md),
            [4160] = typeof(Report14d),
            [4122] = typeof(Report15b)
        };

        /// <summary>
        /// Returns the map's keys in a new list, so callers can change the list without touching
        /// the map.
        /// </summary>
        public static List<int> GetSupportedStandardReportIds()
        {
            return supportedReports.Select(keyValue => keyValue.Key).ToList();
        }

        public DateService DateService { get; }

        /// <summary>
        /// The logger is taken here by name, and it is used by the data sources this factory
        /// creates and by CreateReportAndWaitDocument.
        /// </summary>
        public ReportFactory(DateService dateService, Translation.ITranslator globalizationSevice, AslUrl aslUrl, ILoggedInMachines loggedInMachines)
        {
            this.DateService = dateService;
            this.globalizationService = globalizationSevice;
            this.aslUrl = aslUrl;
            this.loggedInMachines = loggedInMachines;
            this.log = AxLog.Logger("AxgLog", true);
        }

        /// <summary>
        /// Builds a selection with no machines, downtimes, teams, orders, articles or tasks and
        /// default settings, so a report can be constructed without user input, as the designer
        /// path does.
        /// </summary>
        private ReportSelection GetEmptySelection(ReportSpecification specification)
        {
            // MinDate - Now is under one day whenever MinDate is in the past or less than a day
            // ahead, which selects the last seven day periods; Yesterday is chosen only when
            // MinDate is at least a day after now. For example, with MinDate a month ago the
            // difference is about -30 days, so the seven-day range is used.
            DayPeriodSelection timePeriodSelection =
                new DayPeriodSelection(
                    this.DateService.GetDayRange(
                        null,
                            this.DateService.Config.MinDate - DateTime.Now < TimeSpan.FromDays(1)
                                ? RelativePeriodType.LastSevenDayPeriods
                                : RelativePeriodType.Yesterday),
                    "Day");

            MachineSelection machines = new MachineSelection(
                new List<Machine>(),
                new List<Machine>(),
                new List<Machine>(),
                new List<Machine>());

            DowntimeKindSelection downtimes = new DowntimeKindSelection(
                new List<IHierarchyItem>(),
                new List<IHierarchyItem>(),
                new List<IHierarchyItem>());

            List<Team> teams = new List<Team>();
            List<Order> orders = new List<Order>();
            List<Article> articles = new List<Article>();
            List<OMTask> omTasks = new List<OMTask>();
            Settings settings = new Settings();

            return new ReportSelection(
                specification,
                timePeriodSelection,
                this.DateService.Config,
                machines,
                downtimes,
                teams,
                orders,
                articles,
                omTasks,
                false,
                settings,
                String.Empty,
                string.Empty,
                false,
                false,
                false,
                "",
                "");
        }

        /// <summary>
        /// Non-empty localized texts replace the record's Name and Description before the code and
        /// display name are derived from them.
        /// </summary>
        public ReportSpecification GetReportSpecificationById(int templateId, string localizedName = null, string localizedDesc = null)
        {
            RS_Template record = new RS_TemplateManager().GetByTemplateId(templateId);

            if (!String.IsNullOrEmpty(localizedName))
            {
                record.Name = localizedName;
            }

            if (!String.IsNullOrEmpty(localizedDesc))
            {
                record.Description = localizedDesc;
            }

            // Splits the name on ". " so that a name such as "A1. Downtime" yields "A1" as its
            // first part; a null name gives an empty list, and the code then becomes null.
            List<string> nameSplit =
                record.Name?.Split(new[] { ". " }, StringSplitOptions.None).ToList() ?? new List<string>();

            bool isShowCustomReport = (!record.OldStandard && !RS_TemplateManager.IsUserDefinedTemplate(record.Id));

            // Standard records, and records that are neither old-standard nor user-defined, take
            // their code from the description; all others take the text before the first ". " in
            // the name.
            string code = (record.Standard || isShowCustomReport) ?
                    RS_Template.GetCode(record.Description)
                    : nameSplit.FirstOrDefault();

            return new ReportSpecification
            {
                Id = record.Id,
                ReportParams = new RS_ReportParamsManager().GetByTemplateId(record.Id)?
                    .Select(param => new BRATAFEN.BL.Common.Classes.Report.ReportParams()
                    {
                        id = param.id, ParamName = param.ParamName, ParamValue = param.ParamValue, RepId = param.RepId, Section = param.Section
                    }).ToList(),
                Code = code,
                Name = (record.Standard || isShowCustomReport) ? string.Format("c_ReportName_{0}", record.Id) : record.Name?.Replace(code + ".", "").Trim(),
                Description = record.Description,
                Standard = record.Standard,
                Enabled = record.Enabled,

                HasArticles = record.HasArticles.GetValueOrDefault(),
                HasOrders = record.HasOrders.GetValueOrDefault(),
                HasTeams = record.HasTeams.GetValueOrDefault(),
                HasTeamsByPeriod = record.HasTeamsByPeriod.GetValueOrDefault(),
                HasShiftsByPeriod = record.HasShiftsByPeriod.GetValueOrDefault(),
                HasSites = record.HasSites.GetValueOrDefault(),
                HasDepartments = record.HasDepartments.GetValueOrDefault(),
                HasOperatorStations = record.HasOperatorStations.GetValueOrDefault(),
                HasProdPlaces = record.HasProdPlaces.GetValueOrDefault(),
                HasDowtimeTypeGroups = record.HasDowntimeTypeGroups.GetValueOrDefault(),
                HasDowntimeCategories = record.HasDowntimeCategories.GetValueOrDefault(),
                HasDowntimeTypes = record.HasDowntimeTypes.GetValueOrDefault(),
                HasSignatures = record.HasSignatures.GetValueOrDefault(),
                HasTimeRange = record.HasTimeRange,
                HasTimePeriodDivision = record.HasTimePeriodDivision || record.HasTimeSpeedUnit,
                HasTimeSpeedUnit = record.HasTimeSpeedUnit,
                HasTasks = record.HasTasks.GetValueOrDefault(),
                MaxPeriodLength = TimeSpan.FromSeconds(record.MaxPeriodLength?? TimeSpan.FromDays(365 * 5).TotalSeconds),
                MinPeriodLength = TimeSpan.FromSeconds(record.MinPeriodLength??0),
                AllowedTimePeriods = record.AllowedTimePeriods?.Split(';').Select(periodKey => (SelectionTimePeriods)int.Parse(periodKey)).ToList()
            };
        }

        /// <summary>
        /// Builds the report for this template with an empty selection and no data source, so
        /// CreateReport makes a new one.
        /// </summary>
        public BaseReport CreateReportForDesigner(int templateId)
        {
            ReportSpecification specification = GetReportSpecificationById(templateId, null, null);
            
            var emptyReportSelection = GetEmptySelection(specification);
            return CreateReport(emptyReportSelection, this.DateService, null);
        }

        /// <summary>
        /// Dispatches on the specification id: unmapped ids go to the custom layout path and mapped
        /// ids to their report class.
        /// </summary>
        private BaseReport CreateReport(ReportSelection reportInfo, DateService dateService, SingleDataSource dataSource)
        {
            if (!supportedReports.ContainsKey(reportInfo.Specification.Id))
            {
                return CreateCustomReport(reportInfo.Specification.Id, reportInfo, dateService, dataSource);
            }

            return CreateStandardReport(supportedReports[reportInfo.Specification.Id], reportInfo, dateService, dataSource);
        }

        /// <summary>
        /// Creates the report with a null selection only to serialize its layout as XML into the
        /// returned stream. A non-empty template_layout is used only for unmapped ids and then
        /// replaces the stored layout.
        /// </summary>
        public MemoryStream GetReportLayout(int template_Id, string template_layout = "")
        {
            var memoryStrm = new MemoryStream();

            BaseReport report = supportedReports.ContainsKey(template_Id)
                ? CreateStandardReport(supportedReports[template_Id], null, this.DateService, null)
                : CreateCustomReport(template_Id, null, this.DateService, null, template_layout);

            report.SaveLayoutToXml(memoryStrm);

            return memoryStrm;
        }

        /// <summary>
        /// Reads the layout bytes from the given string when one is supplied, otherwise from the
        /// layout stored for the template. An empty byte array gives a null layout stream to
        /// BaseReport.
        /// </summary>
        private BaseReport CreateCustomReport(int template_Id, ReportSelection reportInfo, DateService dateService, SingleDataSource dataSource, string templateLayout="")
        {
            byte[] rawData = string.IsNullOrEmpty(templateLayout) ?
                new RS_TemplateLayoutManager().GetLayoutByTemplateId(template_Id) :
                new RS_TemplateLayoutManager().GetLayoutFromString(templateLayout);

            // A supplied data source is reused; otherwise a new one gets the department ids
            // string, or "" when there are no logged-in machines or no ids.
            SingleDataSource reportDataSource = dataSource ?? new SingleDataSource(reportInfo, this.DateService, this.aslUrl, log, globalizationService, loggedInMachines?.DepIdsString??"");

            try
            {
                return new BaseReport(
                    reportInfo,
                    dateService,
                    rawData.Any() ? new MemoryStream(rawData) : null,
                    globalizationService, 
                    reportDataSource);
            }
            catch (Exception exception)
            {
                // Any failure while constructing the report is rethrown with the template id,
                // keeping the original exception as the inner one. Failures in reading the layout
                // or creating the data source happen before the try and are not wrapped.
                throw new ArgumentException(
                    "Wrong report template layout or template is absent. " + string.Format("Id = {0}", template_Id),
                    exception);
            }
        }

        private BaseReport CreateStandardReport(Type type, ReportSelection reportInfo, DateService dateService, SingleDataSource dataSource)
        {
            // Activator picks the type's constructor that matches these four arguments. The `as`
            // cast gives null for a type that does not derive from BaseReport.
            return
                Activator.CreateInstance(type, reportInfo, dateService, this.globalizationService, dataSource ?? new SingleDataSource(reportInfo, this.DateService, this.aslUrl, log, globalizationService, loggedInMachines?.DepIdsString??""))
                as BaseReport;
        }

        public static bool CheckAndChangeLayout(int reportId, byte[] layoutData)
        {
            return new RS_TemplateLayoutManager().CheckAndChange(reportId, layoutData);
        }

        /// <summary>
        /// Checks run from cheapest to costliest: mapped ids are supported, ids below 10000 are
        /// not, then a supplied layout list is searched, and only without one is the stored layout
        /// read. For example 10005 with no list is supported only if its stored layout holds at
        /// least one byte.
        /// </summary>
        public static bool IsTemplateSupported(int templateId, List<RS_TemplateLayout> layouts = null)
        {
            if (supportedReports.ContainsKey(templateId)) return true;
            if (templateId < 10000) return false; // only those started with 10000 are custom report supported

            if (layouts != null)
                return layouts.Any(layout => layout.Template_Id == templateId);

            var rawLayoutData = new RS_TemplateLayoutManager().GetLayoutByTemplateId(templateId);
            return rawLayoutData.Any();
        }

        /// <summary>
        /// Same checks as IsTemplateSupported, but the supplied list holds template ids instead of
        /// layout records.
        /// </summary>
        public static bool IsTemplateSupportedById(int templateId, List<int> layouts = null)
        {
            if (supportedReports.ContainsKey(templateId)) return true;
            if (templateId < 10000) return false; // only those started with 10000 are custom report supported

            if (layouts != null)
                return layouts.Any(id => id == templateId);

            var rawLayoutData = new RS_TemplateLayoutManager().GetLayoutByTemplateId(templateId);
            return rawLayoutData.Any();
        }

        /// <summary>
        /// Any value not listed, including null, an unknown string and "cSunday", gives Sunday.
        /// </summary>
        public static DayOfWeek GetDayFromSetting(string settingValue)
        {
            switch (settingValue)
            {
                case "cMonday":
                    return DayOfWeek.Monday;
                case "cTuesday":
                    return DayOfWeek.Tuesday;
                case "cWednesday":
                    return DayOfWeek.Wednesday;
                case "cThursday":
                    return DayOfWeek.Thursday;
                case "cFriday":
                    return DayOfWeek.Friday;
                case "cSaturday":
                    return DayOfWeek.Saturday;
                default:
                    return DayOfWeek.Sunday;
            }
        }

        /// <summary>
        /// Keeps only hours and minutes, so 07:45:30 gives 7 h 45 min and the seconds and date are
        /// dropped.
        /// </summary>
        public static TimeSpan GetStartTimeSpan(DateTime settingValue)
        {
            return TimeSpan.FromHours(settingValue.Hour) + TimeSpan.FromMinutes(settingValue.Minute);
        }

        public BaseReport CreateReportAndWaitDocument(ReportSelection reportSelection, SingleDataSource dataSource)
        {
            BaseReport report = CreateReport(reportSelection, this.DateService, dataSource);
            if (!supportedReports.ContainsKey(reportSelection.Specification.Id))
            {
                // Reports loaded from a layout get this handler so their data source is set again
                // when DevExpress asks for it.
                report.DataSourceDemanded += report.ReSetDataSource_HackForUserDefinedReportsLoadedFromXML;
            }

            try
            {
                // The check repeats while it returns true and stops at the first false, for at
                // most 11 calls. limiter starts at 10 and drops by one after each call that
                // returns true, so 10 - limiter counts those calls: 0 if the first call returns
                // false, 11 if none does.
                int limiter = 10;
                do
                {
                    if (!report.CheckIfAslNotRequestedWhileCreatingDocument()) break;
                } while (limiter-- > 0);

                  log.Info(
                      $"Asl data requests were chained in {(10 - limiter)}-nesting levels");

                // After the loop the data source, if any, is told to stop requesting data.
                report.GetDataSource()?.StopAskingAsl();
            }
            catch (Exception exception)
            {
                this.log.Exception(exception);
                // Any failure in the loop is logged and gives null, which ExportToPdf,
                // ReadToStream and Print accept and report as failure.
                return null;
            }

            // These PDF settings match the ones ExportToPdf sets on its own options object.
            report.ExportOptions.Pdf.ConvertImagesToJpeg = false;
            report.ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
            report.ExportOptions.Pdf.RasterizationResolution = 600;
            return report;
        }

        /// <summary>
        /// Uses its own options with the same image settings and adds document metadata, with the
        /// title formed as "Code. Name" from the selection. Success is judged only by whether the
        /// file exists after the export.
        /// </summary>
        public static bool ExportToPdf(BaseReport report, string filePath, ReportSelection reportSelection)
        {
            if (report == null)
            {
                return false;
            }

            var options = new DevExpress.XtraPrinting.PdfExportOptions();
            options.ConvertImagesToJpeg = false;
            options.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
            options.RasterizationResolution = 600;
            options.DocumentOptions.Author = "SOLVILIO OEE";
            options.DocumentOptions.Producer = RSBL.RSBL.GetCompanyName();
            options.DocumentOptions.Title = $"{reportSelection.Specification.Code}. {reportSelection.Specification.Name}";
            report.ExportToPdf(filePath, options);
            return File.Exists(filePath);
        }

        public static Stream ReadToStream(BaseReport report, ReportSelection reportSelection)
        {
            if (report == null)
            {
                return null;
            }

            // The PDF goes to a new temporary file. The returned FileStream keeps that file open
            // and deletes it when closed, and the caller must dispose it.
            string tempFileName = Path.GetTempFileName();
            // A failed export returns null instead of a stream.
            if (!ExportToPdf(report, tempFileName, reportSelection))
            {
                return null;
            }
            return new FileStream(tempFileName, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose);
        }

        /// <summary>
        /// Disposes the print tool after sending the report to the named printer. Returns false
        /// only for a null report; failures during printing are not caught.
        /// </summary>
        public static bool Print(BaseReport report, string printerName)
        {
            if (report == null)
            {
                return false;
            }

            using (var printTool = new ReportPrintTool(report))
            {
                printTool.Print(printerName);
            }
            return true;
        }

        private const string PREVIEW_IMAGE_EXTENSION = ".png";
        private const string MISSED_PREVIEW_IMAGE_NAME = "NoTemplate";

        /// <summary>
        /// Returns a file name, never a path. A missing path or code gives "NoTemplate.png", as
        /// does a code with no matching file.
        /// </summary>
        public static string GetPeviewImageName(string path = "", string reportCode = "")
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(reportCode))
            {
                return MISSED_PREVIEW_IMAGE_NAME + PREVIEW_IMAGE_EXTENSION;
            }

            // Lists the .png files in the folder with the extension removed from their names;
            // DirectoryInfo.GetFiles throws if the folder does not exist.
            var images =
                new DirectoryInfo(path).GetFiles("*" + PREVIEW_IMAGE_EXTENSION)
                    .Select(file => file.Name.Replace(PREVIEW_IMAGE_EXTENSION, string.Empty))
                    .ToList();

            // The match is exact and case-sensitive, so with "R1.png" in the folder the code "R1"
            // gives "R1.png" and "r1" gives "NoTemplate.png".
            return (images.Contains(reportCode) ? reportCode : MISSED_PREVIEW_IMAGE_NAME) + PREVIEW_IMAGE_EXTENSION;
        }
    }
}
