// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.XtraReports.UI bands, reports and the
// print tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        AfterBand,
        AfterBandExceptLastEntry,
        AfterBandExceptLast,
        BeforeBandExceptFirstEntry
    }

    public enum GroupUnion
    {
        WithFirstDetail
    }

    public enum GroupFooterUnion
    {
        WithLastDetail
    }

    public enum XRColumnSortOrder
    {
        Ascending
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }

        public bool Expanded { get; set; }
    }

    public class BandCollection : XRChildCollection<Band>
    {
        internal BandCollection(XRControl owner) : base(owner)
        {
        }
    }

    /// <summary>
    /// A field (dotted member path relative to a row) that rows are sorted or grouped by.
    /// </summary>
    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; }

        public XRColumnSortOrder SortOrder { get; }
    }

    public class GroupFieldCollection : StandInCollection<GroupField>
    {
    }

    /// <summary>
    /// Printed once per row of its report or detail report.
    /// </summary>
    public class DetailBand : Band
    {
        public DetailBand()
        {
            SortFields = new GroupFieldCollection();
        }

        public bool KeepTogetherWithDetailReports { get; set; }

        public string OddStyleName { get; set; }

        public GroupFieldCollection SortFields { get; }
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    /// <summary>
    /// Printed before each group of rows with equal <see cref="GroupFields"/> (no fields: one group of all
    /// rows). A higher <see cref="Level"/> is an outer group.
    /// </summary>
    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand()
        {
            GroupFields = new GroupFieldCollection();
        }

        public GroupFieldCollection GroupFields { get; }

        public GroupUnion GroupUnion { get; set; }

        public int Level { get; set; }

        public bool RepeatEveryPage { get; set; }
    }

    /// <summary>
    /// Printed after each group of the group header with the same <see cref="Level"/>.
    /// </summary>
    public class GroupFooterBand : Band
    {
        public GroupFooterUnion GroupUnion { get; set; }

        public int Level { get; set; }
    }

    public class ReportPrintOptions
    {
        public ReportPrintOptions()
        {
            PrintOnEmptyDataSource = true;
            DetailCountOnEmptyDataSource = 1;
        }

        /// <summary>
        /// When false, a report or detail report without rows prints nothing at all.
        /// </summary>
        public bool PrintOnEmptyDataSource { get; set; }

        /// <summary>
        /// How often the detail band prints (with no row) when there are no rows.
        /// </summary>
        public int DetailCountOnEmptyDataSource { get; set; }
    }

    /// <summary>
    /// A report or a detail report: bands printed for the rows of <see cref="DataSource"/> at the dotted
    /// path <see cref="DataMember"/>. Detail reports without a DataSource use their parent's.
    /// </summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
            ReportPrintOptions = new ReportPrintOptions();
        }

        public BandCollection Bands { get; }

        public string DataMember { get; set; }

        public object DataSource { get; set; }

        /// <summary>
        /// Criteria text; the forms "[path] = 'text'" and "[path] &lt;&gt; 'text'" filter the rows, others
        /// leave them all.
        /// </summary>
        public string FilterString { get; set; }

        public ReportPrintOptions ReportPrintOptions { get; }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XRComponentStorage : StandInCollection<IComponent>
    {
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private List<string> documentTexts;
        private List<List<string>> documentPages;

        public XtraReport()
        {
            ComponentStorage = new XRComponentStorage();
            StyleSheet = new XRControlStyleSheet();
            ExportOptions = new ExportOptions();
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 2100;
            PageHeight = 2970;
        }

        public XRComponentStorage ComponentStorage { get; }

        public XRControlStyleSheet StyleSheet { get; }

        public string Version { get; set; }

        public bool Landscape { get; set; }

        /// <summary>
        /// In report units at <see cref="XRControl.Dpi"/> (default 254, tenths of a millimetre).
        /// </summary>
        public int PageHeight { get; set; }

        public int PageWidth { get; set; }

        public Margins Margins { get; set; }

        public ExportOptions ExportOptions { get; }

        /// <summary>
        /// Raised at the start of every <see cref="CreateDocument"/>.
        /// </summary>
        public event EventHandler<EventArgs> DataSourceDemanded;

        /// <summary>
        /// The texts printed by the last <see cref="CreateDocument"/>, in print order (empty before).
        /// </summary>
        public IList<string> DocumentTexts => (documentTexts ?? new List<string>()).AsReadOnly();

        /// <summary>
        /// Builds the document: raises DataSourceDemanded and BeforePrint, then prints the bands with their
        /// rows. It can be called again; each call replaces the previous document.
        /// </summary>
        public void CreateDocument()
        {
            DataSourceDemanded?.Invoke(this, EventArgs.Empty);
            var builder = new ReportDocumentBuilder(this, PdfTextWriter.LinesPerPage(PageHeightPoints));
            builder.Build();
            documentTexts = builder.Texts;
            documentPages = builder.Pages;
        }

        /// <summary>
        /// Writes the document as a PDF file (created or overwritten), building it first if needed.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            if (documentPages == null) CreateDocument();
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                PdfTextWriter.Write(file, PageWidth * 72f / Dpi, PageHeightPoints, documentPages, (options ?? ExportOptions.Pdf).DocumentOptions);
            }
        }

        /// <summary>
        /// Writes the bands, controls and styles as XML into the stream, which stays open and positioned
        /// after the layout.
        /// </summary>
        public void SaveLayoutToXml(Stream stream)
        {
            ReportLayoutXml.Save(this, stream);
        }

        /// <summary>
        /// Replaces the bands and controls with those of a layout written by <see cref="SaveLayoutToXml"/>;
        /// styles are merged by name. Throws on XML that is malformed or not a layout.
        /// </summary>
        public void LoadLayoutFromXml(Stream stream)
        {
            ReportLayoutXml.Load(this, stream);
        }

        private float PageHeightPoints => PageHeight * 72f / Dpi;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Prints a report. A printer here is a device directory: the report goes as a PDF to
    /// &lt;temp&gt;/printers/&lt;printer name&gt;.pdf.
    /// </summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public void Print(string printerName)
        {
            var directory = Path.Combine(Path.GetTempPath(), "printers");
            Directory.CreateDirectory(directory);
            report.ExportToPdf(Path.Combine(directory, printerName + ".pdf"), report.ExportOptions.Pdf);
        }

        /// <summary>The stand-in holds no printing resources.</summary>
        public void Dispose()
        {
        }
    }
}
