/*
 * Builds a landscape report that prints, for each operator station row with at least one chart
 * item, a station caption and a chart. Stations are sorted by CustomSortOrder, and each one after
 * the first starts on a new page. The chart draws the ten largest duration values as descending
 * bars, plus percentage-labelled points on a hidden secondary axis fixed at 0 to 300.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Translation;

namespace BRATAFEN.BL.Reports.Layouts.Standard
{
    public class Report16c : LandscapeReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRChart breakdownChart;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;

        public Report16c()
        {
            InitializeComponent();
        }

        public Report16c(ReportSelection reportSelection,
            DateService dateService,
            ITranslator globalizationService,
            SingleDataSource datasource)
            : base(reportSelection, dateService, globalizationService, datasource)
        {
            InitializeComponent();
            // The axis-label handler is attached only here, so a report built with the
            // parameterless constructor keeps the default axis labels.
            breakdownChart.CustomDrawAxisLabel += WordwrapXAxisLabelTextWith3Trim;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail2 has zero height, so DetailReport1 prints nothing for each item; only its group
        /// footer, which holds the chart, appears once per station.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.PointSeriesView pointSeriesView1 = new DevExpress.XtraCharts.PointSeriesView();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            breakdownChart = new DevExpress.XtraReports.UI.XRChart();
            ((System.ComponentModel.ISupportInitialize)dataSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)breakdownChart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // HeaderTImeRangeLabel
            // 
            HeaderTImeRangeLabel.StylePriority.UseFont = false;
            HeaderTImeRangeLabel.StylePriority.UseForeColor = false;
            HeaderTImeRangeLabel.StylePriority.UseTextAlignment = false;
            // 
            // HeaderPrintTime
            // 
            HeaderPrintTime.StylePriority.UseFont = false;
            HeaderPrintTime.StylePriority.UseForeColor = false;
            HeaderPrintTime.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTImeRange
            // 
            HeaderTImeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderLine
            // 
            HeaderLine.StylePriority.UseForeColor = false;
            // 
            // HeaderReportCode
            // 
            HeaderReportCode.StylePriority.UseTextAlignment = false;
            // 
            // HeaderReportName
            // 
            HeaderReportName.StylePriority.UseTextAlignment = false;
            // 
            // FooterPageNo
            // 
            FooterPageNo.StylePriority.UseBackColor = false;
            FooterPageNo.StylePriority.UseBorderColor = false;
            FooterPageNo.StylePriority.UseBorderDashStyle = false;
            FooterPageNo.StylePriority.UseBorders = false;
            FooterPageNo.StylePriority.UseBorderWidth = false;
            FooterPageNo.StylePriority.UseFont = false;
            FooterPageNo.StylePriority.UsePadding = false;
            // 
            // FooterPageLabel
            // 
            FooterPageLabel.StylePriority.UseBackColor = false;
            FooterPageLabel.StylePriority.UseBorderColor = false;
            FooterPageLabel.StylePriority.UseBorderDashStyle = false;
            FooterPageLabel.StylePriority.UseBorders = false;
            FooterPageLabel.StylePriority.UseBorderWidth = false;
            FooterPageLabel.StylePriority.UseFont = false;
            FooterPageLabel.StylePriority.UsePadding = false;
            // 
            // FooterSolvilioLogo
            // 
            FooterSolvilioLogo.StylePriority.UseBackColor = false;
            // 
            // FooterLine
            // 
            FooterLine.StylePriority.UseForeColor = false;
            // 
            // PageHeaderLine
            // 
            PageHeaderLine.StylePriority.UseForeColor = false;
            // 
            // PageTimeRange
            // 
            PageTimeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderOperatorStationSelection
            // 
            HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderProdPlaceSelection
            // 
            HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDttypeSelection
            // 
            HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTeamSelection
            // 
            HeaderTeamSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderOrderSelection
            // 
            HeaderOrderSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderArticleSelection
            // 
            HeaderArticleSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDepartmentSelection
            // 
            HeaderDepartmentSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0.0004844666F);
            HeaderDepartmentSelection.SizeF = new System.Drawing.SizeF(2238.273F, 50.00006F);
            HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTaskSelection
            // 
            HeaderTaskSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDttypeGroupSelection
            // 
            HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
            // 
            // panelDepartment
            // 
            panelDepartment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.00002F);
            panelDepartment.SizeF = new System.Drawing.SizeF(2593.221F, 49.99994F);
            // 
            // HeaderSiteSelection
            // 
            HeaderSiteSelection.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            Detail.HeightF = 100F;
            Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 100F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 100F;
            BottomMargin.Name = "BottomMargin";
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail1,
            DetailReport1});
            DetailReport.DataMember = "Operator_Station_Data";
            DetailReport.DataSource = dataSource;
            DetailReport.Dpi = 254F;
            DetailReport.FilterString = "[OS_Top10SpeedLossesByArticle_Chart_Data][] And [OS_Top10SpeedLossesByArticle_Chart_Data][].Count() > 0";
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel1,
            xrLabel2});
            Detail1.Dpi = 254F;
            Detail1.HeightF = 66.14584F;
            Detail1.Name = "Detail1";
            Detail1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            Detail1.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CustomSortOrder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // xrLabel1
            // 
            xrLabel1.Dpi = 254F;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OS_OperatorStation_Name]")});
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(500.1659F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(706.4375F, 58.42F);
            xrLabel1.StyleName = "MainBigFont";
            xrLabel1.Text = "xrLabel1";
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(500.1659F, 58.42F);
            xrLabel2.StyleName = "MainBigBoldFont";
            xrLabel2.Text = "c_OperatorStation";
            // 
            // DetailReport1
            // 
            DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail2,
            GroupFooter1});
            DetailReport1.DataMember = "Operator_Station_Data.OS_Top10SpeedLossesByArticle_Chart_Data";
            DetailReport1.DataSource = dataSource;
            DetailReport1.Dpi = 254F;
            DetailReport1.Level = 0;
            DetailReport1.Name = "DetailReport1";
            DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail2
            // 
            Detail2.Dpi = 254F;
            Detail2.HeightF = 0F;
            Detail2.Name = "Detail2";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            breakdownChart});
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 1166.813F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // breakdownChart
            // 
            breakdownChart.BorderColor = System.Drawing.Color.Black;
            breakdownChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            breakdownChart.DataMember = "Operator_Station_Data.OS_Top10SpeedLossesByArticle_Chart_Data";
            breakdownChart.DataSource = dataSource;
            xyDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisX.Label.Angle = -45;
            xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Arial", 7F);
            xyDiagram1.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = System.Drawing.Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Arial", 7F);
            xyDiagram1.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisY.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            xyDiagram1.AxisY.Title.Text = "c_SpeedLossDuration";
            xyDiagram1.AxisY.Title.TextColor = System.Drawing.Color.FromArgb(31, 61, 68);
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Label.Visible = false;
            secondaryAxisY1.Name = "Secondary AxisY 2";
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Tickmarks.Visible = false;
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.VisualRange.Auto = false;
            secondaryAxisY1.VisualRange.MaxValueSerializable = "300";
            secondaryAxisY1.VisualRange.MinValueSerializable = "0";
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "300";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            breakdownChart.Diagram = xyDiagram1;
            breakdownChart.Dpi = 254F;
            breakdownChart.Legend.Name = "Default Legend";
            breakdownChart.Legend.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
            breakdownChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            breakdownChart.LocationFloat = new DevExpress.Utils.PointFloat(0.6004155F, 0F);
            breakdownChart.Name = "breakdownChart";
            series1.ArgumentDataMember = "OS_LossPerArticle_ProductNo";
            sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Top;
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Series 1";
            series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
            series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            series1.ShowInLegend = false;
            series1.TopNOptions.Count = 10;
            series1.TopNOptions.ShowOthers = false;
            series1.ValueDataMembersSerializable = "OS_LossPerArticle_DurationInHours";
            sideBySideBarSeriesView1.Color = System.Drawing.Color.SlateGray;
            sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series1.View = sideBySideBarSeriesView1;
            series2.ArgumentDataMember = "OS_LossPerArticle_ProductNo";
            pointSeriesLabel1.BackColor = System.Drawing.Color.White;
            pointSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel1.Position = DevExpress.XtraCharts.PointLabelPosition.Outside;
            pointSeriesLabel1.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
            pointSeriesLabel1.TextPattern = "{V:0.00%}";
            series2.Label = pointSeriesLabel1;
            series2.Name = "Series 3";
            series2.ShowInLegend = false;
            series2.ValueDataMembersSerializable = "OS_LossPerArticle_PartInPlannedProduction";
            pointSeriesView1.AxisYName = "Secondary AxisY 2";
            pointSeriesView1.Color = System.Drawing.Color.FromArgb(23, 54, 93);
            pointSeriesView1.PointMarkerOptions.Size = 1;
            series2.View = pointSeriesView1;
            breakdownChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            breakdownChart.SizeF = new System.Drawing.SizeF(2619.4F, 1166.813F);
            // 
            // Report16c
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            topMarginBand,
            bottomMarginBand,
            ReportDetailBand,
            BasePageFooter,
            BasePageHeader,
            ReportHeader,
            DetailReport});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            dataSource});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            StyleSelectedRow,
            HeaderFontColor,
            MainFont,
            TableHeaderStyle,
            MainBoldFont,
            TableFooterStyle,
            HudgeHeaderFont,
            BigHeaderFont,
            MainMediumBoldFont,
            BorderStyle,
            XSmallMainFont,
            XXSmallMainFont,
            OddRowStyle,
            MainBigBoldFont,
            MainBigFont,
            MainMediumFont,
            NoDataTextStyle,
            ParameterLabelStyle,
            EvenRowStyle});
            Version = "18.1";
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            Controls.SetChildIndex(BasePageHeader, 0);
            Controls.SetChildIndex(BasePageFooter, 0);
            Controls.SetChildIndex(ReportDetailBand, 0);
            Controls.SetChildIndex(bottomMarginBand, 0);
            Controls.SetChildIndex(topMarginBand, 0);
            ((System.ComponentModel.ISupportInitialize)dataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondaryAxisY1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pointSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)breakdownChart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
