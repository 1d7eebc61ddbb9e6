/*
 * Lays out a landscape report whose detail band shows three charts: an OEE goal bar on a 0–100
 * scale; one weighted full-stacked bar of OEE and three losses from Summary_Data; and
 * per-operator-station stacked bars bound to Operator_Station_Data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Translation;
using Color = System.Drawing.Color;

namespace BRATAFEN.BL.Reports.Layouts.Standard
{
    public class Report16a1 : LandscapeReport
    {
        private IContainer components;
        private DetailReportBand DetailReport;
        private DetailBand Detail;
        private XRChart PeriodsChart;
        private XRChart xrChart1;
        private XRLabel xrLabel47;
        private XRLabel xrLabel1;
        private XRChart xrChart2;

        public Report16a1()
        {
            InitializeComponent();
        }

        public Report16a1(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource datasource)
            : base(reportSelection, dateService, globalizationService, datasource)
        {
            InitializeComponent();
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
        /// The full-stacked views scale each bar to 100%, so "{VP:0.00%}" labels show each part's
        /// share: 6 h OEE plus 4 h of losses labels OEE as 60.00%. All setup sits between BeginInit
        /// and EndInit, so each component applies its settings together.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel1 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView1 = new FullStackedBarSeriesView();
            Series series2 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel2 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView2 = new FullStackedBarSeriesView();
            Series series3 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel3 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView3 = new FullStackedBarSeriesView();
            Series series4 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel4 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView4 = new FullStackedBarSeriesView();
            SideBySideFullStackedBarSeriesView sideBySideFullStackedBarSeriesView1 = new SideBySideFullStackedBarSeriesView();
            XYDiagram xyDiagram2 = new XYDiagram();
            Series series5 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            XYDiagram xyDiagram3 = new XYDiagram();
            Series series6 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel5 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView5 = new FullStackedBarSeriesView();
            Series series7 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel6 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView6 = new FullStackedBarSeriesView();
            Series series8 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel7 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView7 = new FullStackedBarSeriesView();
            Series series9 = new Series();
            FullStackedBarSeriesLabel fullStackedBarSeriesLabel8 = new FullStackedBarSeriesLabel();
            FullStackedBarSeriesView fullStackedBarSeriesView8 = new FullStackedBarSeriesView();
            SideBySideFullStackedBarSeriesView sideBySideFullStackedBarSeriesView2 = new SideBySideFullStackedBarSeriesView();
            DetailReport = new DetailReportBand();
            Detail = new DetailBand();
            xrChart1 = new XRChart();
            xrLabel47 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrChart2 = new XRChart();
            PeriodsChart = new XRChart();
            ((ISupportInitialize)dataSource).BeginInit();
            ((ISupportInitialize)xrChart1).BeginInit();
            ((ISupportInitialize)xyDiagram1).BeginInit();
            ((ISupportInitialize)series1).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel1).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView1).BeginInit();
            ((ISupportInitialize)series2).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel2).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView2).BeginInit();
            ((ISupportInitialize)series3).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel3).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView3).BeginInit();
            ((ISupportInitialize)series4).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel4).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView4).BeginInit();
            ((ISupportInitialize)sideBySideFullStackedBarSeriesView1).BeginInit();
            ((ISupportInitialize)xrChart2).BeginInit();
            ((ISupportInitialize)xyDiagram2).BeginInit();
            ((ISupportInitialize)series5).BeginInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
            ((ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
            ((ISupportInitialize)PeriodsChart).BeginInit();
            ((ISupportInitialize)xyDiagram3).BeginInit();
            ((ISupportInitialize)series6).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel5).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView5).BeginInit();
            ((ISupportInitialize)series7).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel6).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView6).BeginInit();
            ((ISupportInitialize)series8).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel7).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView7).BeginInit();
            ((ISupportInitialize)series9).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel8).BeginInit();
            ((ISupportInitialize)fullStackedBarSeriesView8).BeginInit();
            ((ISupportInitialize)sideBySideFullStackedBarSeriesView2).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // inherited header and footer controls
            // 
            HeaderTImeRangeLabel.StylePriority.UseFont = false;
            HeaderTImeRangeLabel.StylePriority.UseForeColor = false;
            HeaderTImeRangeLabel.StylePriority.UseTextAlignment = false;
            HeaderPrintTime.StylePriority.UseFont = false;
            HeaderPrintTime.StylePriority.UseForeColor = false;
            HeaderPrintTime.StylePriority.UseTextAlignment = false;
            HeaderTImeRange.StylePriority.UseTextAlignment = false;
            HeaderLine.StylePriority.UseForeColor = false;
            HeaderReportCode.StylePriority.UseTextAlignment = false;
            HeaderReportName.StylePriority.UseTextAlignment = false;
            FooterPageNo.StylePriority.UseBackColor = false;
            FooterPageNo.StylePriority.UseBorderColor = false;
            FooterPageNo.StylePriority.UseBorderDashStyle = false;
            FooterPageNo.StylePriority.UseBorders = false;
            FooterPageNo.StylePriority.UseBorderWidth = false;
            FooterPageNo.StylePriority.UseFont = false;
            FooterPageNo.StylePriority.UsePadding = false;
            FooterPageLabel.StylePriority.UseBackColor = false;
            FooterPageLabel.StylePriority.UseBorderColor = false;
            FooterPageLabel.StylePriority.UseBorderDashStyle = false;
            FooterPageLabel.StylePriority.UseBorders = false;
            FooterPageLabel.StylePriority.UseBorderWidth = false;
            FooterPageLabel.StylePriority.UseFont = false;
            FooterPageLabel.StylePriority.UsePadding = false;
            FooterSolvilioLogo.StylePriority.UseBackColor = false;
            FooterLine.StylePriority.UseForeColor = false;
            PageHeaderLine.StylePriority.UseForeColor = false;
            PageTimeRange.StylePriority.UseTextAlignment = false;
            HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
            HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
            HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
            HeaderTeamSelection.StylePriority.UseTextAlignment = false;
            HeaderOrderSelection.StylePriority.UseTextAlignment = false;
            HeaderArticleSelection.StylePriority.UseTextAlignment = false;
            HeaderDepartmentSelection.LocationFloat = new PointFloat(353.3675f, 0.0004844666f);
            HeaderDepartmentSelection.SizeF = new SizeF(2238.273f, 50.0001f);
            HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            HeaderTaskSelection.StylePriority.UseTextAlignment = false;
            HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
            panelDepartment.LocationFloat = new PointFloat(0f, 50.00002f);
            panelDepartment.SizeF = new SizeF(2616.64f, 49.99994f);
            HeaderSiteSelection.SizeF = new SizeF(2238.273f, 50.00006f);
            HeaderSiteSelection.StylePriority.UseTextAlignment = false;
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] { Detail });
            DetailReport.Dpi = 254f;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrChart1, xrLabel47, xrLabel1, xrChart2, PeriodsChart });
            Detail.Dpi = 254f;
            Detail.HeightF = 1284.899f;
            Detail.Name = "Detail";
            // 
            // xrChart1
            // 
            xrChart1.AutoLayout = true;
            xrChart1.BorderColor = Color.Black;
            xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Color = Color.FromArgb(60, 118, 133);
            xyDiagram1.AxisX.Label.ResolveOverlappingOptions.AllowHide = false;
            xyDiagram1.AxisX.Label.TextColor = Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisX.MinorCount = 1;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Visibility = DefaultBoolean.False;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = Color.FromArgb(60, 118, 133);
            xyDiagram1.AxisY.Label.TextColor = Color.FromArgb(32, 61, 68);
            xyDiagram1.AxisY.Label.TextPattern = "{V:0%}";
            xyDiagram1.AxisY.MinorCount = 1;
            xyDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisY.NumericScaleOptions.GridSpacing = 0.1;
            xyDiagram1.AxisY.Visibility = DefaultBoolean.False;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.Auto = false;
            xyDiagram1.AxisY.VisualRange.MaxValueSerializable = "1";
            xyDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = "1";
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.SideMarginsValue = 0d;
            xyDiagram1.DefaultPane.BorderColor = Color.FromArgb(60, 118, 133);
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
            xrChart1.Diagram = xyDiagram1;
            xrChart1.Dpi = 254f;
            xrChart1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            xrChart1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            xrChart1.Legend.Border.Visibility = DefaultBoolean.False;
            xrChart1.Legend.Direction = LegendDirection.LeftToRight;
            xrChart1.Legend.HorizontalIndent = 20;
            xrChart1.Legend.MarkerSize = new Size(16, 16);
            xrChart1.Legend.Name = "Default Legend";
            xrChart1.Legend.Visibility = DefaultBoolean.False;
            xrChart1.LocationFloat = new PointFloat(374.8474f, 25.00001f);
            xrChart1.Name = "xrChart1";
            series1.ArgumentDataMember = "Summary_Data.S_Name";
            fullStackedBarSeriesLabel1.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel1.TextPattern = "{VP:0.00%}";
            series1.Label = fullStackedBarSeriesLabel1;
            series1.Name = "c_OEE";
            series1.ShowInLegend = false;
            series1.TopNOptions.Count = 4;
            series1.TopNOptions.ShowOthers = false;
            series1.ValueDataMembersSerializable = "Summary_Data.S_OEE_Data.S_AverageWeightedByOsPlanProdTime_OEETime_hr";
            fullStackedBarSeriesView1.FillStyle.FillMode = FillMode.Solid;
            series1.View = fullStackedBarSeriesView1;
            series2.ArgumentDataMember = "Summary_Data.S_Name";
            fullStackedBarSeriesLabel2.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel2.TextPattern = "{VP:0.00%}";
            series2.Label = fullStackedBarSeriesLabel2;
            series2.Name = "c_QualityLoss";
            series2.ShowInLegend = false;
            series2.TopNOptions.Count = 4;
            series2.TopNOptions.ShowOthers = false;
            series2.ValueDataMembersSerializable = "Summary_Data.S_Losses_Data.S_AverageWeightedByOsPlanProdTime_QualityLoss_hr";
            fullStackedBarSeriesView2.FillStyle.FillMode = FillMode.Solid;
            series2.View = fullStackedBarSeriesView2;
            series3.ArgumentDataMember = "Summary_Data.S_Name";
            fullStackedBarSeriesLabel3.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel3.TextPattern = "{VP:0.00%}";
            series3.Label = fullStackedBarSeriesLabel3;
            series3.Name = "c_SpeedLoss";
            series3.ShowInLegend = false;
            series3.TopNOptions.Count = 4;
            series3.TopNOptions.ShowOthers = false;
            series3.ValueDataMembersSerializable = "Summary_Data.S_Losses_Data.S_AverageWeightedByOsPlanProdTime_PerformanceLoss_hr";
            fullStackedBarSeriesView3.FillStyle.FillMode = FillMode.Solid;
            series3.View = fullStackedBarSeriesView3;
            series4.ArgumentDataMember = "Summary_Data.S_Name";
            fullStackedBarSeriesLabel4.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel4.TextPattern = "{VP:0.00%}";
            series4.Label = fullStackedBarSeriesLabel4;
            series4.Name = "c_AvailabilityLoss";
            series4.ShowInLegend = false;
            series4.TopNOptions.Count = 4;
            series4.TopNOptions.ShowOthers = false;
            series4.ValueDataMembersSerializable = "Summary_Data.S_Losses_Data.S_AverageWeightedByOsPlanProdTime_AvailabilityLoss_hr";
            fullStackedBarSeriesView4.FillStyle.FillMode = FillMode.Solid;
            series4.View = fullStackedBarSeriesView4;
            xrChart1.SeriesSerializable = new Series[] { series1, series2, series3, series4 };
            xrChart1.SeriesTemplate.View = sideBySideFullStackedBarSeriesView1;
            xrChart1.SizeF = new SizeF(294.2973f, 1001.795f);
            // 
            // xrLabel47
            // 
            xrLabel47.BackColor = Color.Transparent;
            xrLabel47.Dpi = 254f;
            xrLabel47.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            xrLabel47.LocationFloat = new PointFloat(385.4307f, 1077.066f);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            xrLabel47.SizeF = new SizeF(283.714f, 58.41992f);
            xrLabel47.StyleName = "MainMediumBoldFont";
            xrLabel47.StylePriority.UseBackColor = false;
            xrLabel47.StylePriority.UseTextAlignment = false;
            xrLabel47.Text = "c_Weighted";
            xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = Color.Transparent;
            xrLabel1.Dpi = 254f;
            xrLabel1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            xrLabel1.LocationFloat = new PointFloat(94.38138f, 1077.066f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            xrLabel1.SizeF = new SizeF(272.5208f, 58.41992f);
            xrLabel1.StyleName = "MainMediumBoldFont";
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "c_OEEGoal";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrChart2
            // 
            xrChart2.BorderColor = Color.FromArgb(60, 118, 133);
            xrChart2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram2.AxisX.Visibility = DefaultBoolean.False;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Color = Color.FromArgb(60, 118, 133);
            xyDiagram2.AxisY.Label.Font = new Font("Arial", 7f);
            xyDiagram2.AxisY.Label.TextColor = Color.FromArgb(32, 61, 68);
            xyDiagram2.AxisY.Label.TextPattern = "{V}%";
            xyDiagram2.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram2.AxisY.NumericScaleOptions.GridSpacing = 10d;
            xyDiagram2.AxisY.Visibility = DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisualRange.Auto = false;
            xyDiagram2.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram2.AxisY.VisualRange.MaxValueSerializable = "100";
            xyDiagram2.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram2.AxisY.VisualRange.SideMarginsValue = 0d;
            xyDiagram2.AxisY.WholeRange.Auto = false;
            xyDiagram2.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram2.AxisY.WholeRange.MaxValueSerializable = "100";
            xyDiagram2.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram2.AxisY.WholeRange.SideMarginsValue = 0d;
            xyDiagram2.DefaultPane.BorderColor = Color.FromArgb(60, 118, 133);
            xyDiagram2.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
            xyDiagram2.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
            xrChart2.Diagram = xyDiagram2;
            xrChart2.Dpi = 254f;
            xrChart2.Legend.Name = "Default Legend";
            xrChart2.Legend.Visibility = DefaultBoolean.False;
            xrChart2.LocationFloat = new PointFloat(1.777185f, 25.00001f);
            xrChart2.Name = "xrChart2";
            series5.ArgumentDataMember = "Summary_Data.S_Name";
            sideBySideBarSeriesLabel1.BackColor = Color.White;
            sideBySideBarSeriesLabel1.Border.Color = Color.FromArgb(79, 129, 189);
            sideBySideBarSeriesLabel1.Border.Visibility = DefaultBoolean.True;
            sideBySideBarSeriesLabel1.Font = new Font("Arial", 8f);
            sideBySideBarSeriesLabel1.TextColor = Color.FromArgb(32, 61, 68);
            sideBySideBarSeriesLabel1.TextPattern = "{V:n2}%";
            series5.Label = sideBySideBarSeriesLabel1;
            series5.LabelsVisibility = DefaultBoolean.True;
            series5.Name = "c_OEEGoal";
            series5.TopNOptions.Count = 1;
            series5.TopNOptions.Enabled = true;
            series5.TopNOptions.ShowOthers = false;
            series5.ValueDataMembersSerializable = "Summary_Data.S_OEE_Data.S_AverageWeightedByOsPlanProdTime_OEEGoal";
            sideBySideBarSeriesView1.FillStyle.FillMode = FillMode.Solid;
            series5.View = sideBySideBarSeriesView1;
            xrChart2.SeriesSerializable = new Series[] { series5 };
            xrChart2.SizeF = new SizeF(365.125f, 1001.795f);
            xrChart2.StylePriority.UseBorderColor = false;
            // 
            // PeriodsChart
            // 
            PeriodsChart.AutoLayout = true;
            PeriodsChart.BorderColor = Color.Black;
            PeriodsChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            PeriodsChart.DataMember = "Operator_Station_Data";
            PeriodsChart.DataSource = dataSource;
            xyDiagram3.AxisX.Color = Color.FromArgb(60, 118, 133);
            xyDiagram3.AxisX.Label.ResolveOverlappingOptions.AllowHide = false;
            xyDiagram3.AxisX.Label.TextColor = Color.FromArgb(32, 61, 68);
            xyDiagram3.AxisX.MinorCount = 1;
            xyDiagram3.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Color = Color.FromArgb(60, 118, 133);
            xyDiagram3.AxisY.Label.TextColor = Color.FromArgb(32, 61, 68);
            xyDiagram3.AxisY.Label.TextPattern = "{V:0%}";
            xyDiagram3.AxisY.MinorCount = 1;
            xyDiagram3.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram3.AxisY.NumericScaleOptions.GridSpacing = 0.1;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisualRange.Auto = false;
            xyDiagram3.AxisY.VisualRange.MaxValueSerializable = "1";
            xyDiagram3.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram3.AxisY.WholeRange.Auto = false;
            xyDiagram3.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram3.AxisY.WholeRange.MaxValueSerializable = "1";
            xyDiagram3.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram3.AxisY.WholeRange.SideMarginsValue = 0d;
            xyDiagram3.DefaultPane.BorderColor = Color.FromArgb(60, 118, 133);
            xyDiagram3.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
            xyDiagram3.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
            xyDiagram3.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
            xyDiagram3.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
            PeriodsChart.Diagram = xyDiagram3;
            PeriodsChart.Dpi = 254f;
            PeriodsChart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            PeriodsChart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            PeriodsChart.Legend.Border.Visibility = DefaultBoolean.False;
            PeriodsChart.Legend.Direction = LegendDirection.LeftToRight;
            PeriodsChart.Legend.HorizontalIndent = 20;
            PeriodsChart.Legend.MarkerSize = new Size(16, 16);
            PeriodsChart.Legend.Name = "Default Legend";
            PeriodsChart.LocationFloat = new PointFloat(701.7553f, 25.00009f);
            PeriodsChart.Name = "PeriodsChart";
            series6.ArgumentDataMember = "OS_OperatorStation_Name";
            fullStackedBarSeriesLabel5.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel5.TextPattern = "{VP:0.00%}";
            series6.Label = fullStackedBarSeriesLabel5;
            series6.Name = "c_OEE";
            series6.ValueDataMembersSerializable = "OS_OEE_Data.OS_OEETime_hr";
            fullStackedBarSeriesView5.FillStyle.FillMode = FillMode.Solid;
            series6.View = fullStackedBarSeriesView5;
            series7.ArgumentDataMember = "OS_OperatorStation_Name";
            fullStackedBarSeriesLabel6.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel6.TextPattern = "{VP:0.00%}";
            series7.Label = fullStackedBarSeriesLabel6;
            series7.Name = "c_QualityLoss";
            series7.ValueDataMembersSerializable = "OS_Losses_Data.OS_Quality_Loss_Time_hr";
            fullStackedBarSeriesView6.FillStyle.FillMode = FillMode.Solid;
            series7.View = fullStackedBarSeriesView6;
            series8.ArgumentDataMember = "OS_OperatorStation_Name";
            fullStackedBarSeriesLabel7.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel7.TextPattern = "{VP:0.00%}";
            series8.Label = fullStackedBarSeriesLabel7;
            series8.Name = "c_TotalPerformanceLoss";
            series8.ValueDataMembersSerializable = "OS_Losses_Data.OS_Perfomance_Loss_Time_hr";
            fullStackedBarSeriesView7.FillStyle.FillMode = FillMode.Solid;
            series8.View = fullStackedBarSeriesView7;
            series9.ArgumentDataMember = "OS_OperatorStation_Name";
            fullStackedBarSeriesLabel8.TextColor = Color.FromArgb(32, 61, 68);
            fullStackedBarSeriesLabel8.TextPattern = "{VP:0.00%}";
            series9.Label = fullStackedBarSeriesLabel8;
            series9.Name = "c_AvailabilityLoss";
            series9.ValueDataMembersSerializable = "OS_Losses_Data.OS_Availability_Loss_Time_hr";
            fullStackedBarSeriesView8.FillStyle.FillMode = FillMode.Solid;
            series9.View = fullStackedBarSeriesView8;
            PeriodsChart.SeriesSerializable = new Series[] { series6, series7, series8, series9 };
            PeriodsChart.SeriesTemplate.View = sideBySideFullStackedBarSeriesView2;
            PeriodsChart.SizeF = new SizeF(1918.244f, 1150.173f);
            // 
            // Report16a1
            // 
            Bands.AddRange(new Band[] { topMarginBand, bottomMarginBand, ReportDetailBand, BasePageFooter, BasePageHeader, ReportHeader, DetailReport });
            ComponentStorage.AddRange(new IComponent[] { dataSource });
            StyleSheet.AddRange(new XRControlStyle[] { StyleSelectedRow, HeaderFontColor, MainFont, TableHeaderStyle, MainBoldFont, TableFooterStyle, HudgeHeaderFont, BigHeaderFont, MainMediumBoldFont, BorderStyle, XSmallMainFont, XXSmallMainFont, OddRowStyle, MainBigBoldFont, MainBigFont, MainMediumFont, NoDataTextStyle, ParameterLabelStyle, EvenRowStyle });
            Version = "18.1";
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            Controls.SetChildIndex(BasePageHeader, 0);
            Controls.SetChildIndex(BasePageFooter, 0);
            Controls.SetChildIndex(ReportDetailBand, 0);
            Controls.SetChildIndex(bottomMarginBand, 0);
            Controls.SetChildIndex(topMarginBand, 0);
            ((ISupportInitialize)dataSource).EndInit();
            ((ISupportInitialize)xyDiagram1).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel1).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView1).EndInit();
            ((ISupportInitialize)series1).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel2).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView2).EndInit();
            ((ISupportInitialize)series2).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel3).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView3).EndInit();
            ((ISupportInitialize)series3).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel4).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView4).EndInit();
            ((ISupportInitialize)series4).EndInit();
            ((ISupportInitialize)sideBySideFullStackedBarSeriesView1).EndInit();
            ((ISupportInitialize)xrChart1).EndInit();
            ((ISupportInitialize)xyDiagram2).EndInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
            ((ISupportInitialize)sideBySideBarSeriesView1).EndInit();
            ((ISupportInitialize)series5).EndInit();
            ((ISupportInitialize)xrChart2).EndInit();
            ((ISupportInitialize)xyDiagram3).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel5).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView5).EndInit();
            ((ISupportInitialize)series6).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel6).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView6).EndInit();
            ((ISupportInitialize)series7).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel7).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView7).EndInit();
            ((ISupportInitialize)series8).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesLabel8).EndInit();
            ((ISupportInitialize)fullStackedBarSeriesView8).EndInit();
            ((ISupportInitialize)series9).EndInit();
            ((ISupportInitialize)sideBySideFullStackedBarSeriesView2).EndInit();
            ((ISupportInitialize)PeriodsChart).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
