using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Translation;

namespace BRATAFEN.BL.Reports.Layouts
{
    /// <summary>
    /// The shared header, page header, footer and styles of every report. The header labels are
    /// bound to the Header root of the SingleDataSource.
    /// </summary>
    public partial class BaseReport : XtraReport
    {
        private const string TRANSLATION_KEY_PREFIX = "c_";
        private const int MAX_WRAPPED_LABEL_LINES = 3;
        private static readonly Regex TranslationKey = new Regex(@"^c_\w+");

        protected ReportSelection reportSelection;
        protected ITranslator globalizationService;

        /// <summary>
        /// Designer and XML use: the layout with an empty data source.
        /// </summary>
        public BaseReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selection may be null when only the layout is wanted.
        /// </summary>
        public BaseReport(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource dataSource)
            : this()
        {
            this.reportSelection = reportSelection;
            this.globalizationService = globalizationService;
            this.dataSource.DataSource = dataSource;
        }

        /// <summary>
        /// A user-defined template: the stored layout, when there is one, replaces the bands built
        /// here.
        /// </summary>
        public BaseReport(ReportSelection reportSelection, DateService dateService, Stream layout, ITranslator globalizationService, SingleDataSource dataSource)
            : this(reportSelection, dateService, globalizationService, dataSource)
        {
            if (layout != null)
            {
                LoadLayoutFromXml(layout);
                ReSetDataSource_HackForUserDefinedReportsLoadedFromXML(this, EventArgs.Empty);
            }
        }

        public SingleDataSource GetDataSource()
        {
            return dataSource?.DataSource as SingleDataSource;
        }

        /// <summary>
        /// A loaded layout brings its own data source components; the report's one is put back.
        /// </summary>
        public void ReSetDataSource_HackForUserDefinedReportsLoadedFromXML(object sender, EventArgs e)
        {
            DataSource = dataSource;
            foreach (var control in AllControls(this))
            {
                if (control is XtraReportBase band && band.DataSource is ObjectDataSource && band.DataSource != dataSource)
                {
                    band.DataSource = dataSource;
                }
                else if (control is XRChart chart && chart.DataSource is ObjectDataSource && chart.DataSource != dataSource)
                {
                    chart.DataSource = dataSource;
                }
            }
        }

        /// <summary>
        /// Builds the document and tells whether that pass asked ASL for data it did not have yet;
        /// then the document must be built again with that data.
        /// </summary>
        public bool CheckIfAslNotRequestedWhileCreatingDocument()
        {
            var source = GetDataSource();
            source?.TakeRequestMark();
            CreateDocument();
            return source?.TakeRequestMark() ?? false;
        }

        /// <summary>
        /// Every report, whatever its layout, is translated when it prints.
        /// </summary>
        private void BaseReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Globalize();
            AssignOnTextChangedForControls();
            // Regional settings are applied last, after labels are translated and text-changed
            // handlers are attached, so those handlers already exist when the settings take
            // effect.
            SetRegionalSettings();
        }

        /// <summary>
        /// Translates the "c_" keys of labels, chart series names and label patterns, axis titles
        /// and empty-chart texts.
        /// </summary>
        protected void Globalize()
        {
            if (globalizationService == null) return;
            foreach (var control in AllControls(this))
            {
                control.Text = Translate(control.Text);
                if (control is XRChart chart)
                {
                    foreach (Series series in chart.Series)
                    {
                        series.Name = Translate(series.Name);
                        if (series.Label?.TextPattern != null)
                        {
                            // A pattern such as "c_Goal: {V:n1}%" starts with its key.
                            series.Label.TextPattern = TranslationKey.Replace(series.Label.TextPattern, key => Translate(key.Value));
                        }
                    }
                    chart.EmptyChartText.Text = Translate(chart.EmptyChartText.Text);
                    if (chart.Diagram is XYDiagram diagram)
                    {
                        diagram.AxisX.Title.Text = Translate(diagram.AxisX.Title.Text);
                        diagram.AxisY.Title.Text = Translate(diagram.AxisY.Title.Text);
                        foreach (SecondaryAxisY axis in diagram.SecondaryAxesY)
                        {
                            axis.Title.Text = Translate(axis.Title.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Texts that arrive while printing (bound values) are translated as they come.
        /// </summary>
        protected void AssignOnTextChangedForControls()
        {
            foreach (var control in AllControls(this))
            {
                control.TextChanged -= TranslateChangedText;
                control.TextChanged += TranslateChangedText;
            }
        }

        /// <summary>
        /// Dates and numbers follow the thread's culture, with the week starting on the system's
        /// first day of week.
        /// </summary>
        protected void SetRegionalSettings()
        {
            if (reportSelection?.TimeConfig == null) return;
            var culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.DateTimeFormat.FirstDayOfWeek = reportSelection.TimeConfig.FirstDayOfWeek;
            Thread.CurrentThread.CurrentCulture = culture;
        }

        protected void WordwrapXAxisLabelText(object sender, CustomDrawAxisLabelEventArgs e)
        {
            e.Item.Text = string.Join("\n", WrapAtSpaces(e.Item.Text));
        }

        protected void WordwrapXAxisLabelTextWith3Trim(object sender, CustomDrawAxisLabelEventArgs e)
        {
            var lines = WrapAtSpaces(e.Item.Text);
            if (lines.Count > MAX_WRAPPED_LABEL_LINES)
            {
                lines = lines.Take(MAX_WRAPPED_LABEL_LINES).ToList();
                lines[MAX_WRAPPED_LABEL_LINES - 1] += "...";
            }
            e.Item.Text = string.Join("\n", lines);
        }

        /// <summary>
        /// The label shows the tooltip hint of the point drawn at its argument.
        /// </summary>
        protected void ReplaceLabelWithTooltip(object sender, CustomDrawAxisLabelEventArgs e)
        {
            var point = (sender as XRChart)?.Series.Cast<Series>()
                .SelectMany(series => series.Points.Cast<SeriesPoint>())
                .FirstOrDefault(p => Equals(p.Argument, e.Item.AxisValue?.ToString()));
            if (point?.ToolTipHint != null)
            {
                e.Item.Text = point.ToolTipHint;
            }
        }

        private void TranslateChangedText(object sender, EventArgs e)
        {
            var control = (XRControl)sender;
            var translated = Translate(control.Text);
            // Setting the text raises the event again; an unchanged text ends it there.
            if (translated != control.Text)
            {
                control.Text = translated;
            }
        }

        private string Translate(string text)
        {
            return globalizationService != null && text != null && text.StartsWith(TRANSLATION_KEY_PREFIX)
                ? globalizationService.Translate(text)
                : text;
        }

        private static List<string> WrapAtSpaces(string text)
        {
            return (text ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static IEnumerable<XRControl> AllControls(XRControl parent)
        {
            foreach (XRControl control in parent.Controls)
            {
                yield return control;
                foreach (var child in AllControls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
