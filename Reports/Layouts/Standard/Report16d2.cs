/*
 * Prints the name of each operator station that has indirect-scrap chart rows, starting a new page
 * for every station after the first and ordering stations by CustomSortOrder. A nested detail
 * report filters that station's chart rows to the indirect path and draws the chart once in its
 * group footer. The chart shows bars of scrap losses, grey bars of occasion counts on a secondary
 * axis, and ratio points on a hidden axis fixed at 0 to 300.
 */
#region

using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Layouts;
using BRATAFEN.BL.Reports.Services;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Translation;
using DevExpress.XtraCharts;

#endregion

namespace BRATAFEN.BL.Reports.Layouts.Standard;

public class Report16d2 : LandscapeReport
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private DevExpress.XtraReports.UI.DetailBand Detail;
	private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
	private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
	private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
	private DevExpress.XtraReports.UI.DetailBand Detail1;
	private DevExpress.XtraReports.UI.XRLabel xrLabel1;
	private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
	private DevExpress.XtraReports.UI.DetailBand Detail2;
	private DevExpress.XtraReports.UI.XRLabel xrLabel2;
	private DevExpress.XtraReports.UI.XRChart scrapChart;
	private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;

	public Report16d2()
	{
		InitializeComponent();
	}

	public Report16d2(
	  ReportSelection reportSelection,
	  DateService dateService,
	  ITranslator globalizationService,
	  SingleDataSource datasource)
	  : base(reportSelection, dateService, globalizationService, datasource)
	{
		InitializeComponent();
		// Only this constructor attaches the axis-label handler, so an instance built with the
		// parameterless constructor draws its chart labels without it.
		scrapChart.CustomDrawAxisLabel += WordwrapXAxisLabelText;
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on explicit disposal, while the base cleanup runs
		// in either case.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		XYDiagram xyDiagram1 = new XYDiagram();
		SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY();
		SecondaryAxisY secondaryAxisY2 = new SecondaryAxisY();
		Series series1 = new Series();
		SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
		SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
		Series series2 = new Series();
		SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
		SideBySideBarSeriesView sideBySideBarSeriesView2 = new SideBySideBarSeriesView();
		Series series3 = new Series();
		PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
		PointSeriesView pointSeriesView1 = new PointSeriesView();
		this.Detail = new DevExpress.XtraReports.UI.DetailBand();
		this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
		this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
		this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
		this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
		this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
		this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
		this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
		this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
		this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
		this.scrapChart = new DevExpress.XtraReports.UI.XRChart();
		((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.scrapChart)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		// 
		// HeaderTImeRangeLabel
		// 
		this.HeaderTImeRangeLabel.StylePriority.UseFont = false;
		this.HeaderTImeRangeLabel.StylePriority.UseForeColor = false;
		this.HeaderTImeRangeLabel.StylePriority.UseTextAlignment = false;
		// 
		// HeaderPrintTime
		// 
		this.HeaderPrintTime.StylePriority.UseFont = false;
		this.HeaderPrintTime.StylePriority.UseForeColor = false;
		this.HeaderPrintTime.StylePriority.UseTextAlignment = false;
		// 
		// HeaderTImeRange
		// 
		this.HeaderTImeRange.StylePriority.UseTextAlignment = false;
		// 
		// HeaderLine
		// 
		this.HeaderLine.StylePriority.UseForeColor = false;
		// 
		// HeaderReportCode
		// 
		this.HeaderReportCode.StylePriority.UseTextAlignment = false;
		// 
		// HeaderReportName
		// 
		this.HeaderReportName.StylePriority.UseTextAlignment = false;
		// 
		// FooterPageNo
		// 
		this.FooterPageNo.StylePriority.UseBackColor = false;
		this.FooterPageNo.StylePriority.UseBorderColor = false;
		this.FooterPageNo.StylePriority.UseBorderDashStyle = false;
		this.FooterPageNo.StylePriority.UseBorders = false;
		this.FooterPageNo.StylePriority.UseBorderWidth = false;
		this.FooterPageNo.StylePriority.UseFont = false;
		this.FooterPageNo.StylePriority.UsePadding = false;
		// 
		// FooterPageLabel
		// 
		this.FooterPageLabel.StylePriority.UseBackColor = false;
		this.FooterPageLabel.StylePriority.UseBorderColor = false;
		this.FooterPageLabel.StylePriority.UseBorderDashStyle = false;
		this.FooterPageLabel.StylePriority.UseBorders = false;
		this.FooterPageLabel.StylePriority.UseBorderWidth = false;
		this.FooterPageLabel.StylePriority.UseFont = false;
		this.FooterPageLabel.StylePriority.UsePadding = false;
		// 
		// FooterSolvilioLogo
		// 
		this.FooterSolvilioLogo.StylePriority.UseBackColor = false;
		// 
		// FooterLine
		// 
		this.FooterLine.StylePriority.UseForeColor = false;
		// 
		// PageHeaderLine
		// 
		this.PageHeaderLine.StylePriority.UseForeColor = false;
		// 
		// PageTimeRange
		// 
		this.PageTimeRange.StylePriority.UseTextAlignment = false;
		// 
		// HeaderOperatorStationSelection
		// 
		this.HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderProdPlaceSelection
		// 
		this.HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderDttypeSelection
		// 
		this.HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderTeamSelection
		// 
		this.HeaderTeamSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderOrderSelection
		// 
		this.HeaderOrderSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderArticleSelection
		// 
		this.HeaderArticleSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderDepartmentSelection
		// 
		this.HeaderDepartmentSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0.0004844666F);
		this.HeaderDepartmentSelection.SizeF = new System.Drawing.SizeF(2238.273F, 50.00006F);
		this.HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderTaskSelection
		// 
		this.HeaderTaskSelection.StylePriority.UseTextAlignment = false;
		// 
		// HeaderDttypeGroupSelection
		// 
		this.HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
		// 
		// panelDepartment
		// 
		this.panelDepartment.SizeF = new System.Drawing.SizeF(2591.64F, 49.99994F);
		// 
		// HeaderSiteSelection
		// 
		this.HeaderSiteSelection.StylePriority.UseTextAlignment = false;
		// 
		// Detail
		// 
		this.Detail.HeightF = 100F;
		this.Detail.Name = "Detail";
		// 
		// TopMargin
		// 
		this.TopMargin.HeightF = 100F;
		this.TopMargin.Name = "TopMargin";
		// 
		// BottomMargin
		// 
		this.BottomMargin.HeightF = 100F;
		this.BottomMargin.Name = "BottomMargin";
		// 
		// DetailReport
		// 
		this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
		this.DetailReport.DataMember = "Operator_Station_Data";
		this.DetailReport.DataSource = this.dataSource;
		this.DetailReport.Dpi = 254F;
		this.DetailReport.FilterString = "[OS_Top10ScrapsByArticleAndPath_Chart_Data][[OS_ScrapsByArticle_Path] = \'2. Indir" +
			"ect scrap\']";
		this.DetailReport.Level = 0;
		this.DetailReport.Name = "DetailReport";
		this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
		// 
		// Detail1
		// 
		this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2});
		this.Detail1.Dpi = 254F;
		this.Detail1.HeightF = 66.14584F;
		this.Detail1.Name = "Detail1";
		this.Detail1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
		this.Detail1.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CustomSortOrder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
		// 
		// xrLabel1
		// 
		this.xrLabel1.Dpi = 254F;
		this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OS_OperatorStation_Name]")});
		this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(500.1659F, 0F);
		this.xrLabel1.Name = "xrLabel1";
		this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.xrLabel1.SizeF = new System.Drawing.SizeF(706.4375F, 58.42F);
		this.xrLabel1.StyleName = "MainBigFont";
		this.xrLabel1.Text = "xrLabel1";
		// 
		// xrLabel2
		// 
		this.xrLabel2.Dpi = 254F;
		this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.xrLabel2.Name = "xrLabel2";
		this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.xrLabel2.SizeF = new System.Drawing.SizeF(500.1659F, 58.42F);
		this.xrLabel2.StyleName = "MainBigBoldFont";
		this.xrLabel2.Text = "c_OperatorStation";
		// 
		// DetailReport1
		// 
		this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupFooter1});
		this.DetailReport1.DataMember = "Operator_Station_Data.OS_Top10ScrapsByArticleAndPath_Chart_Data";
		this.DetailReport1.DataSource = this.dataSource;
		this.DetailReport1.Dpi = 254F;
		this.DetailReport1.FilterString = "[OS_ScrapsByArticle_Path] = \'2. Indirect scrap\'";
		this.DetailReport1.Level = 0;
		this.DetailReport1.Name = "DetailReport1";
		this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
		// 
		// Detail2
		// 
		this.Detail2.Dpi = 254F;
		this.Detail2.HeightF = 0F;
		this.Detail2.Name = "Detail2";
		// 
		// GroupFooter1
		// 
		this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.scrapChart});
		this.GroupFooter1.Dpi = 254F;
		this.GroupFooter1.HeightF = 1166.813F;
		this.GroupFooter1.Name = "GroupFooter1";
		// 
		// scrapChart
		// 
		this.scrapChart.BorderColor = System.Drawing.Color.Black;
		this.scrapChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
		this.scrapChart.DataMember = "Operator_Station_Data.OS_Top10ScrapsByArticleAndPath_Chart_Data";
		this.scrapChart.DataSource = this.dataSource;
		xyDiagram1.AxisX.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		xyDiagram1.AxisX.Label.Angle = -45;
		xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Arial", 7F);
		xyDiagram1.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
		xyDiagram1.AxisY.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Arial", 7F);
		xyDiagram1.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		xyDiagram1.AxisY.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
		xyDiagram1.AxisY.Title.Text = "c_ColoredBarScrapAmount";
		xyDiagram1.AxisY.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		xyDiagram1.AxisY.Title.Visibility = DefaultBoolean.True;
		xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
		xyDiagram1.DefaultPane.EnableAxisXScrolling = DefaultBoolean.False;
		xyDiagram1.DefaultPane.EnableAxisXZooming = DefaultBoolean.False;
		xyDiagram1.DefaultPane.EnableAxisYScrolling = DefaultBoolean.False;
		xyDiagram1.DefaultPane.EnableAxisYZooming = DefaultBoolean.False;
		secondaryAxisY1.AxisID = 0;
		secondaryAxisY1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		secondaryAxisY1.Label.Font = new System.Drawing.Font("Arial", 7F);
		secondaryAxisY1.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		secondaryAxisY1.Name = "Secondary AxisY 1";
		secondaryAxisY1.Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
		secondaryAxisY1.Title.Text = "c_GreyBarScrapCount";
		secondaryAxisY1.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		secondaryAxisY1.Title.Visibility = DefaultBoolean.True;
		secondaryAxisY1.VisibleInPanesSerializable = "-1";
		secondaryAxisY2.AxisID = 1;
		secondaryAxisY2.Label.Visible = false;
		secondaryAxisY2.Name = "Secondary AxisY 2";
		secondaryAxisY2.Tickmarks.MinorVisible = false;
		secondaryAxisY2.Tickmarks.Visible = false;
		secondaryAxisY2.Visibility = DefaultBoolean.False;
		secondaryAxisY2.VisibleInPanesSerializable = "-1";
		secondaryAxisY2.VisualRange.Auto = false;
		secondaryAxisY2.VisualRange.MaxValueSerializable = "300";
		secondaryAxisY2.VisualRange.MinValueSerializable = "0";
		secondaryAxisY2.WholeRange.Auto = false;
		secondaryAxisY2.WholeRange.MaxValueSerializable = "300";
		secondaryAxisY2.WholeRange.MinValueSerializable = "0";
		xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1,
            secondaryAxisY2});
		this.scrapChart.Diagram = xyDiagram1;
		this.scrapChart.Dpi = 254F;
		this.scrapChart.Legend.Name = "Default Legend";
		this.scrapChart.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		this.scrapChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
		this.scrapChart.LocationFloat = new DevExpress.Utils.PointFloat(0.6004155F, 0F);
		this.scrapChart.Name = "scrapChart";
		series1.ArgumentDataMember = "OS_ScrapsByArticle_ProductNo";
		sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.TopInside;
		series1.Label = sideBySideBarSeriesLabel1;
		series1.LabelsVisibility = DefaultBoolean.False;
		series1.Name = "Series 1";
		series1.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Descending;
		series1.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
		series1.ShowInLegend = false;
		series1.TopNOptions.Count = 10;
		series1.TopNOptions.ShowOthers = false;
		series1.ValueDataMembersSerializable = "OS_ScrapsByArticle_ScrapLosses";
		sideBySideBarSeriesView1.Color = System.Drawing.Color.Red;
		sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
		series1.View = sideBySideBarSeriesView1;
		series2.ArgumentDataMember = "OS_ScrapsByArticle_ProductNo";
		sideBySideBarSeriesLabel2.TextPattern = "{HINT:0.00%}";
		series2.Label = sideBySideBarSeriesLabel2;
		series2.LabelsVisibility = DefaultBoolean.False;
		series2.Name = "Series 2";
		series2.ShowInLegend = false;
		series2.TopNOptions.Count = 10;
		series2.TopNOptions.ShowOthers = false;
		series2.ValueDataMembersSerializable = "OS_ScrapsByArticle_ScrapOccasionsCount";
		sideBySideBarSeriesView2.AxisYName = "Secondary AxisY 1";
		sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
		sideBySideBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
		series2.View = sideBySideBarSeriesView2;
		series3.ArgumentDataMember = "OS_ScrapsByArticle_ProductNo";
		pointSeriesLabel1.BackColor = System.Drawing.Color.White;
		pointSeriesLabel1.Border.Visibility = DefaultBoolean.False;
		pointSeriesLabel1.Position = DevExpress.XtraCharts.PointLabelPosition.Center;
		pointSeriesLabel1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
		pointSeriesLabel1.TextPattern = "{V:0.00%}";
		series3.Label = pointSeriesLabel1;
		series3.Name = "Series 3";
		series3.ShowInLegend = false;
		series3.ValueDataMembersSerializable = "OS_ScrapsByArticle_RatioInPlannedProdTime";
		pointSeriesView1.AxisYName = "Secondary AxisY 2";
		pointSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
		pointSeriesView1.PointMarkerOptions.Size = 1;
		series3.View = pointSeriesView1;
		this.scrapChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3};
		this.scrapChart.SizeF = new System.Drawing.SizeF(2619.4F, 1129.771F);
		// 
		// Report16d2
		// 
		this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.ReportDetailBand,
            this.BasePageFooter,
            this.BasePageHeader,
            this.ReportHeader,
            this.DetailReport});
		this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dataSource});
		this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.StyleSelectedRow,
            this.HeaderFontColor,
            this.MainFont,
            this.TableHeaderStyle,
            this.MainBoldFont,
            this.TableFooterStyle,
            this.HudgeHeaderFont,
            this.BigHeaderFont,
            this.MainMediumBoldFont,
            this.BorderStyle,
            this.XSmallMainFont,
            this.XXSmallMainFont,
            this.OddRowStyle,
            this.MainBigBoldFont,
            this.MainBigFont,
            this.MainMediumFont,
            this.NoDataTextStyle,
            this.ParameterLabelStyle,
            this.EvenRowStyle});
		this.Version = "17.2";
		this.Controls.SetChildIndex(this.DetailReport, 0);
		this.Controls.SetChildIndex(this.ReportHeader, 0);
		this.Controls.SetChildIndex(this.BasePageHeader, 0);
		this.Controls.SetChildIndex(this.BasePageFooter, 0);
		this.Controls.SetChildIndex(this.ReportDetailBand, 0);
		this.Controls.SetChildIndex(this.bottomMarginBand, 0);
		this.Controls.SetChildIndex(this.topMarginBand, 0);
		((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(pointSeriesView1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.scrapChart)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	}

	#endregion
}
