namespace BRATAFEN.BL.Reports.Layouts.Standard {
	partial class Report1g {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			DevExpress.XtraCharts.XYDiagram dttypeDiagram = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series dttypeSeries = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SideBySideBarSeriesLabel dttypeSeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
			DevExpress.XtraCharts.SideBySideBarSeriesView dttypeSeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
			DevExpress.XtraCharts.SideBySideBarSeriesView dttypeTemplateView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
			DevExpress.XtraCharts.XYDiagram availabilityDiagram = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series availabilitySeries = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.SideBySideBarSeriesLabel availabilitySeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
			DevExpress.XtraCharts.SideBySideBarSeriesView availabilitySeriesView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
			DevExpress.XtraCharts.Series goalSeries = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.PointSeriesLabel goalSeriesLabel = new DevExpress.XtraCharts.PointSeriesLabel();
			DevExpress.XtraCharts.PointSeriesView goalSeriesView = new DevExpress.XtraCharts.PointSeriesView();
			xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			dttypeChart = new DevExpress.XtraReports.UI.XRChart();
			xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			xrChart1 = new DevExpress.XtraReports.UI.XRChart();
			((System.ComponentModel.ISupportInitialize)(dataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeriesLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dttypeTemplateView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xrChart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(availabilityDiagram)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeriesLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(goalSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(goalSeriesLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(goalSeriesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
			panelDepartment.SizeF = new System.Drawing.SizeF(2593.221F, 49.99994F);
			// 
			// HeaderSiteSelection
			// 
			HeaderSiteSelection.StylePriority.UseTextAlignment = false;
			// 
			// xrLabel1
			// 
			xrLabel1.Dpi = 254F;
			xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_ProductionPlace_Name]")});
			xrLabel1.Font = new System.Drawing.Font("Arial", 14F);
			xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(504.8512F, 0F);
			xrLabel1.Name = "xrLabel1";
			xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel1.SizeF = new System.Drawing.SizeF(1325.405F, 58.41998F);
			xrLabel1.StyleName = "MainBigFont";
			xrLabel1.StylePriority.UseTextAlignment = false;
			xrLabel1.Text = "xrLabel1";
			xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel37
			// 
			xrLabel37.Dpi = 254F;
			xrLabel37.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1.777185F, 0F);
			xrLabel37.Name = "xrLabel37";
			xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel37.SizeF = new System.Drawing.SizeF(503.0741F, 58.42001F);
			xrLabel37.StyleName = "MainBigBoldFont";
			xrLabel37.StylePriority.UseTextAlignment = false;
			xrLabel37.Text = "c_ProductionPlace";
			xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel47
			// 
			xrLabel47.Dpi = 254F;
			xrLabel47.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(1.777346F, 71.54327F);
			xrLabel47.Name = "xrLabel47";
			xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel47.SizeF = new System.Drawing.SizeF(463.917F, 58.41987F);
			xrLabel47.StyleName = "MainMediumBoldFont";
			xrLabel47.StylePriority.UseTextAlignment = false;
			xrLabel47.Text = "c_Availability";
			xrLabel47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel2
			// 
			xrLabel2.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Both;
			xrLabel2.Dpi = 254F;
			xrLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(465.6945F, 71.54327F);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel2.SizeF = new System.Drawing.SizeF(2086.581F, 58.41988F);
			xrLabel2.StyleName = "MainMediumBoldFont";
			xrLabel2.StylePriority.UseTextAlignment = false;
			xrLabel2.Text = "c_DowntimeTypes";
			xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// DetailReport
			// 
			DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			Detail});
			DetailReport.DataMember = "Production_Place_Data";
			DetailReport.DataSource = dataSource;
			DetailReport.Dpi = 254F;
			DetailReport.Level = 0;
			DetailReport.Name = "DetailReport";
			// 
			// Detail
			// 
			Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			dttypeChart,
			xrLabel3,
			xrLabel7,
			xrLabel8,
			xrLabel9,
			xrLabel6,
			xrLabel5,
			xrLabel16,
			xrLabel10,
			xrLabel13,
			xrLabel14,
			xrLabel15,
			xrLabel4,
			xrLabel11,
			xrLabel12,
			xrLine1,
			xrChart1,
			xrLabel47,
			xrLabel2,
			xrLabel1,
			xrLabel37});
			Detail.Dpi = 254F;
			Detail.HeightF = 1193.771F;
			Detail.Name = "Detail";
			Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
			Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField("CustomSortOrder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			// 
			// dttypeChart
			// 
			dttypeChart.BorderColor = System.Drawing.Color.Black;
			dttypeChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
			dttypeDiagram.AxisX.Label.Angle = -45;
			dttypeDiagram.AxisX.Label.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dttypeDiagram.AxisX.Label.MaxLineCount = 2;
			dttypeDiagram.AxisX.Label.ResolveOverlappingOptions.AllowHide = false;
			dttypeDiagram.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
			dttypeDiagram.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
			dttypeDiagram.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
			dttypeDiagram.AxisX.VisibleInPanesSerializable = "-1";
			dttypeDiagram.AxisY.Label.Font = new System.Drawing.Font("Arial", 7F);
			dttypeDiagram.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
			dttypeDiagram.AxisY.Label.TextPattern = "{V:0%}";
			dttypeDiagram.AxisY.Title.Font = new System.Drawing.Font("Arial", 10F);
			dttypeDiagram.AxisY.Title.Text = "";
			dttypeDiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
			dttypeDiagram.AxisY.VisibleInPanesSerializable = "-1";
			dttypeDiagram.AxisY.VisualRange.Auto = false;
			dttypeDiagram.AxisY.VisualRange.AutoSideMargins = false;
			dttypeDiagram.AxisY.VisualRange.MaxValueSerializable = "1";
			dttypeDiagram.AxisY.VisualRange.MinValueSerializable = "0";
			dttypeDiagram.AxisY.VisualRange.SideMarginsValue = 0D;
			dttypeDiagram.AxisY.WholeRange.Auto = false;
			dttypeDiagram.AxisY.WholeRange.MaxValueSerializable = "100";
			dttypeDiagram.AxisY.WholeRange.MinValueSerializable = "0";
			dttypeDiagram.DefaultPane.BorderColor = System.Drawing.Color.FromArgb(60, 118, 133);
			dttypeDiagram.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
			dttypeDiagram.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
			dttypeDiagram.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
			dttypeDiagram.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
			dttypeChart.Diagram = dttypeDiagram;
			dttypeChart.Dpi = 254F;
			dttypeChart.EmptyChartText.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dttypeChart.EmptyChartText.Text = "c_NoData";
			dttypeChart.EmptyChartText.TextColor = System.Drawing.Color.FromArgb(244, 242, 242);
			dttypeChart.Legend.Name = "Default Legend";
			dttypeChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
			dttypeChart.LocationFloat = new DevExpress.Utils.PointFloat(465.6945F, 129.9632F);
			dttypeChart.Name = "dttypeChart";
			dttypeSeries.ArgumentDataMember = "Production_Place_Data.PP_Losses_Data.PP_Top10_AvailabilityLoss_DTTypes.PP_Top10_AvailabilityLoss_DTType_Name";
			dttypeSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
			dttypeSeries.ColorDataMember = "Production_Place_Data.PP_Losses_Data.PP_Top10_AvailabilityLoss_DTTypes.PP_Top10_AvailabilityLoss_DTType_Color";
			dttypeSeriesLabel.Border.Color = System.Drawing.Color.FromArgb(32, 61, 68);
			dttypeSeriesLabel.ShowForZeroValues = true;
			dttypeSeriesLabel.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
			dttypeSeriesLabel.TextPattern = "{V:0.0%}";
			dttypeSeries.Label = dttypeSeriesLabel;
			dttypeSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			dttypeSeries.Name = "Series 1";
			dttypeSeries.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
			dttypeSeries.ToolTipHintDataMember = "Production_Place_Data.PP_Losses_Data.PP_Top10_AvailabilityLoss_DTTypes.PP_Top10_AvailabilityLoss_DTType_Name";
			dttypeSeries.ValueDataMembersSerializable = "Production_Place_Data.PP_Losses_Data.PP_Top10_AvailabilityLoss_DTTypes.PP_Top10_AvailabilityLoss_DTType_Ratio_to_all_Availability_Losses";
			dttypeSeriesView.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.None;
			dttypeSeriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			dttypeSeries.View = dttypeSeriesView;
			dttypeChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			dttypeSeries};
			dttypeTemplateView.AggregateFunction = DevExpress.XtraCharts.SeriesAggregateFunction.None;
			dttypeChart.SeriesTemplate.View = dttypeTemplateView;
			dttypeChart.SizeF = new System.Drawing.SizeF(2103.542F, 796.8961F);
			// 
			// xrLabel3
			// 
			xrLabel3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel3.CanGrow = false;
			xrLabel3.Dpi = 254F;
			xrLabel3.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.777346F, 971.8204F);
			xrLabel3.Name = "xrLabel3";
			xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel3.SizeF = new System.Drawing.SizeF(550.4581F, 58.42004F);
			xrLabel3.StylePriority.UseFont = false;
			xrLabel3.StylePriority.UseTextAlignment = false;
			xrLabel3.Text = "c_TotalTimeHour";
			xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel7
			// 
			xrLabel7.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel7.CanGrow = false;
			xrLabel7.Dpi = 254F;
			xrLabel7.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0.5367082F, 1030.24F);
			xrLabel7.Name = "xrLabel7";
			xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel7.SizeF = new System.Drawing.SizeF(551.6988F, 58.42004F);
			xrLabel7.StylePriority.UseFont = false;
			xrLabel7.StylePriority.UseTextAlignment = false;
			xrLabel7.Text = "c_ProductionOutsideScheduleHour";
			xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel8
			// 
			xrLabel8.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel8.CanGrow = false;
			xrLabel8.Dpi = 254F;
			xrLabel8.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1780.356F, 971.8204F);
			xrLabel8.Name = "xrLabel8";
			xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel8.SizeF = new System.Drawing.SizeF(551.699F, 58.41992F);
			xrLabel8.StylePriority.UseFont = false;
			xrLabel8.StylePriority.UseTextAlignment = false;
			xrLabel8.Text = "c_DowntimeTotalHour";
			xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel9
			// 
			xrLabel9.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel9.CanGrow = false;
			xrLabel9.Dpi = 254F;
			xrLabel9.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1780.356F, 1030.24F);
			xrLabel9.Name = "xrLabel9";
			xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel9.SizeF = new System.Drawing.SizeF(551.699F, 58.42004F);
			xrLabel9.StylePriority.UseFont = false;
			xrLabel9.StylePriority.UseTextAlignment = false;
			xrLabel9.Text = "c_NonCoveredTimeHour";
			xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel6
			// 
			xrLabel6.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel6.CanGrow = false;
			xrLabel6.Dpi = 254F;
			xrLabel6.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(927.032F, 971.8204F);
			xrLabel6.Name = "xrLabel6";
			xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel6.SizeF = new System.Drawing.SizeF(551.6989F, 58.41992F);
			xrLabel6.StylePriority.UseFont = false;
			xrLabel6.StylePriority.UseTextAlignment = false;
			xrLabel6.Text = "c_ProductionTimeHour";
			xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			xrLabel5.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel5.CanGrow = false;
			xrLabel5.Dpi = 254F;
			xrLabel5.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(927.032F, 1030.24F);
			xrLabel5.Name = "xrLabel5";
			xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel5.SizeF = new System.Drawing.SizeF(550.5214F, 58.42004F);
			xrLabel5.StylePriority.UseFont = false;
			xrLabel5.StylePriority.UseTextAlignment = false;
			xrLabel5.Text = "c_PlannedProductionTimeHour";
			xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel16
			// 
			xrLabel16.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel16.CanGrow = false;
			xrLabel16.Dpi = 254F;
			xrLabel16.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(927.032F, 1088.66F);
			xrLabel16.Name = "xrLabel16";
			xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel16.SizeF = new System.Drawing.SizeF(551.6989F, 58.42004F);
			xrLabel16.StylePriority.UseFont = false;
			xrLabel16.StylePriority.UseTextAlignment = false;
			xrLabel16.Text = "c_Availability";
			xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel10
			// 
			xrLabel10.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel10.CanGrow = false;
			xrLabel10.Dpi = 254F;
			xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Time_Distribution].[PP_Planned_Production_Time_hr]")});
			xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1478.731F, 1030.24F);
			xrLabel10.Name = "xrLabel10";
			xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel10.SizeF = new System.Drawing.SizeF(203.7292F, 58.42004F);
			xrLabel10.StyleName = "MainFont";
			xrLabel10.StylePriority.UseTextAlignment = false;
			xrLabel10.Text = "xrLabel10";
			xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel10.TextFormatString = "{0:n1}";
			// 
			// xrLabel13
			// 
			xrLabel13.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel13.CanGrow = false;
			xrLabel13.Dpi = 254F;
			xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Time_Distribution].[PP_Production_Time_hr]")});
			xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(1478.731F, 971.8204F);
			xrLabel13.Name = "xrLabel13";
			xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel13.SizeF = new System.Drawing.SizeF(203.7292F, 58.42004F);
			xrLabel13.StyleName = "MainFont";
			xrLabel13.StylePriority.UseTextAlignment = false;
			xrLabel13.Text = "xrLabel13";
			xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel13.TextFormatString = "{0:n1}";
			// 
			// xrLabel14
			// 
			xrLabel14.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel14.CanGrow = false;
			xrLabel14.Dpi = 254F;
			xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_OEE_Data].[PP_Availability] / 100")});
			xrLabel14.Font = new System.Drawing.Font("Arial", 9F);
			xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1478.731F, 1088.66F);
			xrLabel14.Name = "xrLabel14";
			xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel14.SizeF = new System.Drawing.SizeF(230.1875F, 58.42004F);
			xrLabel14.StylePriority.UseFont = false;
			xrLabel14.StylePriority.UseTextAlignment = false;
			xrLabel14.Text = "xrLabel14";
			xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel14.TextFormatString = "{0:0.0%}";
			// 
			// xrLabel15
			// 
			xrLabel15.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel15.CanGrow = false;
			xrLabel15.Dpi = 254F;
			xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Time_Distribution].[PP_Excluded_from_OEE_time_hr]")});
			xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(2332.055F, 1030.24F);
			xrLabel15.Name = "xrLabel15";
			xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel15.SizeF = new System.Drawing.SizeF(205.5486F, 58.42004F);
			xrLabel15.StyleName = "MainFont";
			xrLabel15.StylePriority.UseTextAlignment = false;
			xrLabel15.Text = "xrLabel15";
			xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel15.TextFormatString = "{0:n1}";
			// 
			// xrLabel4
			// 
			xrLabel4.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel4.CanGrow = false;
			xrLabel4.Dpi = 254F;
			xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Time_Distribution].[PP_Total_Time_hr]")});
			xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(552.2354F, 971.8204F);
			xrLabel4.Name = "xrLabel4";
			xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel4.SizeF = new System.Drawing.SizeF(203.729F, 58.41992F);
			xrLabel4.StyleName = "MainFont";
			xrLabel4.StylePriority.UseTextAlignment = false;
			xrLabel4.Text = "xrLabel4";
			xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel4.TextFormatString = "{0:n1}";
			// 
			// xrLabel11
			// 
			xrLabel11.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel11.CanGrow = false;
			xrLabel11.Dpi = 254F;
			xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Time_Distribution].[PP_Production_Time_Outside_Schedule_hr]")});
			xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(552.2358F, 1030.24F);
			xrLabel11.Name = "xrLabel11";
			xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel11.SizeF = new System.Drawing.SizeF(203.7292F, 58.42004F);
			xrLabel11.StyleName = "MainFont";
			xrLabel11.StylePriority.UseTextAlignment = false;
			xrLabel11.Text = "xrLabel11";
			xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel11.TextFormatString = "{0:n1}";
			// 
			// xrLabel12
			// 
			xrLabel12.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			xrLabel12.CanGrow = false;
			xrLabel12.Dpi = 254F;
			xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PP_Losses_Data].[PP_Availability_Loss_Time_hr]")});
			xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(2332.055F, 971.8204F);
			xrLabel12.Name = "xrLabel12";
			xrLabel12.NullValueText = "0.00";
			xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			xrLabel12.SizeF = new System.Drawing.SizeF(205.5488F, 58.42004F);
			xrLabel12.StylePriority.UseTextAlignment = false;
			xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			xrLabel12.TextFormatString = "{0:n1}";
			// 
			// xrLine1
			// 
			xrLine1.Dpi = 254F;
			xrLine1.ForeColor = System.Drawing.Color.FromArgb(60, 118, 133);
			xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 942.0919F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new System.Drawing.SizeF(2537.604F, 14.02869F);
			xrLine1.StylePriority.UseForeColor = false;
			// 
			// xrChart1
			// 
			xrChart1.BorderColor = System.Drawing.Color.Black;
			xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			availabilityDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
			availabilityDiagram.AxisX.VisibleInPanesSerializable = "-1";
			availabilityDiagram.AxisY.Color = System.Drawing.Color.FromArgb(32, 61, 68);
			availabilityDiagram.AxisY.Label.Font = new System.Drawing.Font("Arial", 7F);
			availabilityDiagram.AxisY.Label.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
			availabilityDiagram.AxisY.Label.TextPattern = "{V}%";
			availabilityDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
			availabilityDiagram.AxisY.NumericScaleOptions.GridSpacing = 10D;
			availabilityDiagram.AxisY.Tickmarks.MinorVisible = false;
			availabilityDiagram.AxisY.VisibleInPanesSerializable = "-1";
			availabilityDiagram.AxisY.VisualRange.Auto = false;
			availabilityDiagram.AxisY.VisualRange.AutoSideMargins = false;
			availabilityDiagram.AxisY.VisualRange.MaxValueSerializable = "100";
			availabilityDiagram.AxisY.VisualRange.MinValueSerializable = "0";
			availabilityDiagram.AxisY.VisualRange.SideMarginsValue = 5D;
			availabilityDiagram.AxisY.WholeRange.Auto = false;
			availabilityDiagram.AxisY.WholeRange.AutoSideMargins = false;
			availabilityDiagram.AxisY.WholeRange.MaxValueSerializable = "100";
			availabilityDiagram.AxisY.WholeRange.MinValueSerializable = "0";
			availabilityDiagram.AxisY.WholeRange.SideMarginsValue = 5D;
			availabilityDiagram.DefaultPane.BorderColor = System.Drawing.Color.FromArgb(60, 118, 133);
			availabilityDiagram.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
			availabilityDiagram.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
			availabilityDiagram.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
			availabilityDiagram.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
			xrChart1.Diagram = availabilityDiagram;
			xrChart1.Dpi = 254F;
			xrChart1.Legend.Name = "Default Legend";
			xrChart1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
			xrChart1.LocationFloat = new DevExpress.Utils.PointFloat(3.5555F, 129.9632F);
			xrChart1.Name = "xrChart1";
			availabilitySeries.ArgumentDataMember = "Production_Place_Data.PP_OEE_Data.PP_Availability_And_OEE_Chart_Data.PP_Chart_Argument";
			availabilitySeries.ColorDataMember = "Production_Place_Data.PP_OEE_Data.PP_Availability_And_OEE_Chart_Data.PP_Chart_Availability_Color";
			availabilitySeriesLabel.BackColor = System.Drawing.Color.Transparent;
			availabilitySeriesLabel.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
			availabilitySeriesLabel.Font = new System.Drawing.Font("Arial", 8F);
			availabilitySeriesLabel.TextColor = System.Drawing.Color.FromArgb(32, 61, 68);
			availabilitySeriesLabel.TextPattern = "{V:n1}%";
			availabilitySeries.Label = availabilitySeriesLabel;
			availabilitySeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			availabilitySeries.Name = "Series 1";
			availabilitySeries.TopNOptions.Count = 1;
			availabilitySeries.TopNOptions.Enabled = true;
			availabilitySeries.TopNOptions.ShowOthers = false;
			availabilitySeries.ValueDataMembersSerializable = "Production_Place_Data.PP_OEE_Data.PP_Availability_And_OEE_Chart_Data.PP_Chart_Availability";
			availabilitySeriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			availabilitySeries.View = availabilitySeriesView;
			goalSeries.ArgumentDataMember = "Production_Place_Data.PP_OEE_Data.PP_Availability_And_OEE_Chart_Data.PP_Chart_Argument";
			goalSeriesLabel.Font = new System.Drawing.Font("Arial", 8F);
			goalSeriesLabel.TextPattern = "c_Goal: {V:n1}%";
			goalSeries.Label = goalSeriesLabel;
			goalSeries.Name = "Series 2";
			goalSeries.TopNOptions.Count = 1;
			goalSeries.TopNOptions.Enabled = true;
			goalSeries.TopNOptions.ShowOthers = false;
			goalSeries.ValueDataMembersSerializable = "Production_Place_Data.PP_OEE_Data.PP_Availability_And_OEE_Chart_Data.PP_Chart_Availability_Goal";
			goalSeriesView.PointMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
			goalSeriesView.PointMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
			goalSeries.View = goalSeriesView;
			xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
			availabilitySeries,
			goalSeries};
			xrChart1.SizeF = new System.Drawing.SizeF(462.1389F, 812.1287F);
			// 
			// Report1g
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
			((System.ComponentModel.ISupportInitialize)(dataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeriesLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeTemplateView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dttypeChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(availabilityDiagram)).EndInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeriesLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(availabilitySeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(goalSeriesLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(goalSeriesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(goalSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel37;
		private DevExpress.XtraReports.UI.XRLabel xrLabel47;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRChart xrChart1;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel xrLabel9;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		private DevExpress.XtraReports.UI.XRLabel xrLabel10;
		private DevExpress.XtraReports.UI.XRLabel xrLabel13;
		private DevExpress.XtraReports.UI.XRLabel xrLabel14;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel11;
		private DevExpress.XtraReports.UI.XRLabel xrLabel12;
		private DevExpress.XtraReports.UI.XRChart dttypeChart;
	}
}
