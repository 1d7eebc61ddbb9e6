namespace BRATAFEN.BL.Reports.Layouts.Standard
{
    public partial class Report3f
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailReportBand PpDetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable PpNameLayoutTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell PpNameLabel;
        private DevExpress.XtraReports.UI.XRTableCell PpName;
        private DevExpress.XtraReports.UI.XRTable PpTableHeaderLayoutTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell OrderNoHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell ProductHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell PlanAmountHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell ProdAmountHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell ScrapAmountHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell ProdAmountOeeHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell PlanChangeoverHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell SumChangeoverHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell DowntimeHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell OeeHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell AvailabilityHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell PerformanceHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell QualityHeaderLabel;
        private DevExpress.XtraReports.UI.XRTable PpTableDetailsLayoutTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell OrderNumber;
        private DevExpress.XtraReports.UI.XRTableCell ProductNumber;
        private DevExpress.XtraReports.UI.XRTableCell PlanAmount;
        private DevExpress.XtraReports.UI.XRTableCell ProdAmount;
        private DevExpress.XtraReports.UI.XRTableCell ScrapAmount;
        private DevExpress.XtraReports.UI.XRTableCell ProdAmountOee;
        private DevExpress.XtraReports.UI.XRTableCell PlanChangeover;
        private DevExpress.XtraReports.UI.XRTableCell Changeover;
        private DevExpress.XtraReports.UI.XRTableCell Downtime;
        private DevExpress.XtraReports.UI.XRTableCell Oee;
        private DevExpress.XtraReports.UI.XRTableCell Availability;
        private DevExpress.XtraReports.UI.XRTableCell Performance;
        private DevExpress.XtraReports.UI.XRTableCell Quality;
        private DevExpress.XtraReports.UI.XRTable PpTableFooterLayoutTable;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell SumPlanAmount;
        private DevExpress.XtraReports.UI.XRTableCell SumProdAmount;
        private DevExpress.XtraReports.UI.XRTableCell SumScrapAmount;
        private DevExpress.XtraReports.UI.XRTableCell SumProdAmountOee;
        private DevExpress.XtraReports.UI.XRTableCell SumPlanChangeover;
        private DevExpress.XtraReports.UI.XRTableCell SumChangeover;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.DetailReportBand OrdersDetailReport;
        private DevExpress.XtraReports.UI.DetailBand OrderDetail;
        private DevExpress.XtraReports.UI.GroupFooterBand OrderGroupFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand OrderGroupHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand ProdPlaceNameHeader;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.PpDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.OrdersDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.OrderDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.PpTableDetailsLayoutTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OrderNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProductNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlanAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.ScrapAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdAmountOee = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlanChangeover = new DevExpress.XtraReports.UI.XRTableCell();
            this.Changeover = new DevExpress.XtraReports.UI.XRTableCell();
            this.Downtime = new DevExpress.XtraReports.UI.XRTableCell();
            this.Oee = new DevExpress.XtraReports.UI.XRTableCell();
            this.Availability = new DevExpress.XtraReports.UI.XRTableCell();
            this.Performance = new DevExpress.XtraReports.UI.XRTableCell();
            this.Quality = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PpTableFooterLayoutTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SumPlanAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumProdAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumScrapAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumProdAmountOee = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumPlanChangeover = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumChangeover = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PpNameLayoutTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PpNameLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PpName = new DevExpress.XtraReports.UI.XRTableCell();
            this.PpTableHeaderLayoutTable = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OrderNoHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProductHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlanAmountHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdAmountHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ScrapAmountHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdAmountOeeHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlanChangeoverHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.SumChangeoverHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.DowntimeHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.OeeHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.AvailabilityHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PerformanceHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.QualityHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdPlaceNameHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableDetailsLayoutTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableFooterLayoutTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpNameLayoutTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableHeaderLayoutTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 215F;
            // 
            // BasePageHeader
            // 
            this.BasePageHeader.HeightF = 119.1892F;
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
            this.HeaderTImeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderTImeRange.KeepTogether = true;
            this.HeaderTImeRange.StylePriority.UseFont = false;
            this.HeaderTImeRange.StylePriority.UseForeColor = false;
            this.HeaderTImeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderLine
            // 
            this.HeaderLine.StylePriority.UseForeColor = false;
            // 
            // HeaderReportCode
            // 
            this.HeaderReportCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderReportCode.StylePriority.UseFont = false;
            this.HeaderReportCode.StylePriority.UseForeColor = false;
            this.HeaderReportCode.StylePriority.UseTextAlignment = false;
            // 
            // HeaderReportName
            // 
            this.HeaderReportName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderReportName.StylePriority.UseFont = false;
            this.HeaderReportName.StylePriority.UseForeColor = false;
            this.HeaderReportName.StylePriority.UseTextAlignment = false;
            // 
            // TimeRangeLabel
            // 
            this.TimeRangeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.TimeRangeLabel.StylePriority.UseFont = false;
            this.TimeRangeLabel.StylePriority.UseForeColor = false;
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
            this.FooterPageNo.StylePriority.UseTextAlignment = false;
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
            this.FooterPageLabel.StylePriority.UseTextAlignment = false;
            // 
            // FooterSolvilioLogo
            // 
            this.FooterSolvilioLogo.StylePriority.UseBackColor = false;
            // 
            // FooterNotes
            // 
            this.FooterNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FooterNotes.SizeF = new System.Drawing.SizeF(2373.938F, 39.41666F);
            // 
            // FooterLine
            // 
            this.FooterLine.StylePriority.UseForeColor = false;
            // 
            // FooterDateLabel
            // 
            this.FooterDateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            // 
            // FooterDate
            // 
            this.FooterDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            // 
            // PageHeaderLine
            // 
            this.PageHeaderLine.StylePriority.UseForeColor = false;
            // 
            // PageTimeRangeLabel
            // 
            this.PageTimeRangeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.PageTimeRangeLabel.StylePriority.UseFont = false;
            this.PageTimeRangeLabel.StylePriority.UseForeColor = false;
            // 
            // PageTimeRange
            // 
            this.PageTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.PageTimeRange.StylePriority.UseFont = false;
            this.PageTimeRange.StylePriority.UseForeColor = false;
            this.PageTimeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderOperatorStationSelection
            // 
            this.HeaderOperatorStationSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderOperatorStationSelection.StylePriority.UseFont = false;
            this.HeaderOperatorStationSelection.StylePriority.UseForeColor = false;
            this.HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderProdPlaceSelection
            // 
            this.HeaderProdPlaceSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderProdPlaceSelection.StylePriority.UseFont = false;
            this.HeaderProdPlaceSelection.StylePriority.UseForeColor = false;
            this.HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDttypeSelection
            // 
            this.HeaderDttypeSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderDttypeSelection.StylePriority.UseFont = false;
            this.HeaderDttypeSelection.StylePriority.UseForeColor = false;
            this.HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTeamSelection
            // 
            this.HeaderTeamSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderTeamSelection.StylePriority.UseFont = false;
            this.HeaderTeamSelection.StylePriority.UseForeColor = false;
            this.HeaderTeamSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderOrderSelection
            // 
            this.HeaderOrderSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderOrderSelection.StylePriority.UseFont = false;
            this.HeaderOrderSelection.StylePriority.UseForeColor = false;
            this.HeaderOrderSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderArticleSelection
            // 
            this.HeaderArticleSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderArticleSelection.StylePriority.UseFont = false;
            this.HeaderArticleSelection.StylePriority.UseForeColor = false;
            this.HeaderArticleSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDepartmentSelection
            // 
            this.HeaderDepartmentSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderDepartmentSelection.KeepTogether = true;
            this.HeaderDepartmentSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0.0004844666F);
            this.HeaderDepartmentSelection.SizeF = new System.Drawing.SizeF(2239.853F, 50.00006F);
            this.HeaderDepartmentSelection.StylePriority.UseFont = false;
            this.HeaderDepartmentSelection.StylePriority.UseForeColor = false;
            this.HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTaskSelection
            // 
            this.HeaderTaskSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDttypeGroupSelection
            // 
            this.HeaderDttypeGroupSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderDttypeGroupSelection.StylePriority.UseFont = false;
            this.HeaderDttypeGroupSelection.StylePriority.UseForeColor = false;
            this.HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
            // 
            // panelDepartment
            // 
            this.panelDepartment.SizeF = new System.Drawing.SizeF(2593.221F, 49.99994F);
            // 
            // HeaderSiteSelection
            // 
            this.HeaderSiteSelection.StylePriority.UseTextAlignment = false;
            // 
            // PpDetailReport
            // 
            this.PpDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.OrdersDetailReport});
            this.PpDetailReport.DataMember = "Production_Place_Data";
            this.PpDetailReport.DataSource = this.DataSource;
            this.PpDetailReport.Dpi = 254F;
            this.PpDetailReport.FilterString = "[PP_Orders_Data.PP_Orders_Count] > 0 And [PP_Orders_Data.PP_Orders_Count] <> \'null" +
    "\'";
            this.PpDetailReport.Level = 0;
            this.PpDetailReport.Name = "PpDetailReport";
            this.PpDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.Expanded = false;
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CustomSortOrder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // OrdersDetailReport
            // 
            this.OrdersDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.OrderDetail,
            this.OrderGroupFooter,
            this.OrderGroupHeader,
            this.ProdPlaceNameHeader});
            this.OrdersDetailReport.DataMember = "Production_Place_Data.PP_Orders_Data.PP_Order_Details";
            this.OrdersDetailReport.DataSource = this.dataSource;
            this.OrdersDetailReport.Dpi = 254F;
            this.OrdersDetailReport.Level = 0;
            this.OrdersDetailReport.Name = "OrdersDetailReport";
            this.OrdersDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // OrderDetail
            // 
            this.OrderDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PpTableDetailsLayoutTable});
            this.OrderDetail.Dpi = 254F;
            this.OrderDetail.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([OD_per_PP_IsActive], \'Yellow\', \'Transparent\')")});
            this.OrderDetail.HeightF = 48F;
            this.OrderDetail.Name = "OrderDetail";
            this.OrderDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OD_per_PP_OBStartTime", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // PpTableDetailsLayoutTable
            // 
            this.PpTableDetailsLayoutTable.Dpi = 254F;
            this.PpTableDetailsLayoutTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PpTableDetailsLayoutTable.Name = "PpTableDetailsLayoutTable";
            this.PpTableDetailsLayoutTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.PpTableDetailsLayoutTable.SizeF = new System.Drawing.SizeF(2620F, 48F);
            this.PpTableDetailsLayoutTable.StyleName = "MainFont";
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.OrderNumber,
            this.ProductNumber,
            this.PlanAmount,
            this.ProdAmount,
            this.ScrapAmount,
            this.ProdAmountOee,
            this.PlanChangeover,
            this.Changeover,
            this.Downtime,
            this.Oee,
            this.Availability,
            this.Performance,
            this.Quality});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // OrderNumber
            // 
            this.OrderNumber.Dpi = 254F;
            this.OrderNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Order_No]")});
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.StylePriority.UseTextAlignment = false;
            this.OrderNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.OrderNumber.Weight = 1.4885488320852964D;
            // 
            // ProductNumber
            // 
            this.ProductNumber.Dpi = 254F;
            this.ProductNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Product_No] + \'-\' + [OD_per_PP_Product_Des]")});
            this.ProductNumber.Name = "ProductNumber";
            this.ProductNumber.StylePriority.UseTextAlignment = false;
            this.ProductNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ProductNumber.Weight = 1.5225485415859077D;
            // 
            // PlanAmount
            // 
            this.PlanAmount.Dpi = 254F;
            this.PlanAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Planned_Amount]")});
            this.PlanAmount.Name = "PlanAmount";
            this.PlanAmount.StylePriority.UseTextAlignment = false;
            this.PlanAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PlanAmount.TextFormatString = "{0:n0}";
            this.PlanAmount.Weight = 0.97502177580622339D;
            // 
            // ProdAmount
            // 
            this.ProdAmount.Dpi = 254F;
            this.ProdAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Produced_Amount]")});
            this.ProdAmount.Name = "ProdAmount";
            this.ProdAmount.StylePriority.UseTextAlignment = false;
            this.ProdAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.ProdAmount.TextFormatString = "{0:n0}";
            this.ProdAmount.Weight = 0.8951046019110059D;
            // 
            // ScrapAmount
            // 
            this.ScrapAmount.Dpi = 254F;
            this.ScrapAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Scrapped_Amount]")});
            this.ScrapAmount.Name = "ScrapAmount";
            this.ScrapAmount.StylePriority.UseTextAlignment = false;
            this.ScrapAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.ScrapAmount.TextFormatString = "{0:n0}";
            this.ScrapAmount.Weight = 0.86347140829071726D;
            // 
            // ProdAmountOee
            // 
            this.ProdAmountOee.Dpi = 254F;
            this.ProdAmountOee.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Produced_Amount_OEE]")});
            this.ProdAmountOee.Name = "ProdAmountOee";
            this.ProdAmountOee.StylePriority.UseTextAlignment = false;
            this.ProdAmountOee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.ProdAmountOee.TextFormatString = "{0:n0}";
            this.ProdAmountOee.Weight = 0.8493758864075174D;
            // 
            // PlanChangeover
            // 
            this.PlanChangeover.Dpi = 254F;
            this.PlanChangeover.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Goal_Changeover_time_min]")});
            this.PlanChangeover.Name = "PlanChangeover";
            this.PlanChangeover.StylePriority.UseTextAlignment = false;
            this.PlanChangeover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.PlanChangeover.TextFormatString = "{0:0.0}";
            this.PlanChangeover.Weight = 1.0247721373579886D;
            // 
            // Changeover
            // 
            this.Changeover.Dpi = 254F;
            this.Changeover.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Changeover_time_min]")});
            this.Changeover.Name = "Changeover";
            this.Changeover.StylePriority.UseTextAlignment = false;
            this.Changeover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Changeover.TextFormatString = "{0:0.0}";
            this.Changeover.Weight = 1.0016001635835371D;
            // 
            // Downtime
            // 
            this.Downtime.Dpi = 254F;
            this.Downtime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Availability_Loss_time_min]")});
            this.Downtime.Name = "Downtime";
            this.Downtime.StylePriority.UseTextAlignment = false;
            this.Downtime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Downtime.TextFormatString = "{0:0.0}";
            this.Downtime.Weight = 1.0423366109833465D;
            // 
            // Oee
            // 
            this.Oee.Dpi = 254F;
            this.Oee.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_OEE]")});
            this.Oee.Name = "Oee";
            this.Oee.NullValueText = "-";
            this.Oee.StylePriority.UseTextAlignment = false;
            this.Oee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Oee.TextFormatString = "{0:0.0}%";
            this.Oee.Weight = 0.52965619909854324D;
            // 
            // Availability
            // 
            this.Availability.Dpi = 254F;
            this.Availability.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Availability]")});
            this.Availability.Name = "Availability";
            this.Availability.NullValueText = "-";
            this.Availability.StylePriority.UseTextAlignment = false;
            this.Availability.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Availability.TextFormatString = "{0:0.0}%";
            this.Availability.Weight = 0.95373657168322852D;
            // 
            // Performance
            // 
            this.Performance.Dpi = 254F;
            this.Performance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Performance]")});
            this.Performance.Name = "Performance";
            this.Performance.NullValueText = "-";
            this.Performance.StylePriority.UseTextAlignment = false;
            this.Performance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Performance.TextFormatString = "{0:0.0}%";
            this.Performance.Weight = 1.0146049848949636D;
            // 
            // Quality
            // 
            this.Quality.Dpi = 254F;
            this.Quality.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_Quality]")});
            this.Quality.Name = "Quality";
            this.Quality.NullValueText = "-";
            this.Quality.StylePriority.UseTextAlignment = false;
            this.Quality.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.Quality.TextFormatString = "{0:0.0}%";
            this.Quality.Weight = 0.83922228631172475D;
            // 
            // OrderGroupFooter
            // 
            this.OrderGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PpTableFooterLayoutTable});
            this.OrderGroupFooter.Dpi = 254F;
            this.OrderGroupFooter.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.OrderGroupFooter.HeightF = 48F;
            this.OrderGroupFooter.Name = "OrderGroupFooter";
            // 
            // PpTableFooterLayoutTable
            // 
            this.PpTableFooterLayoutTable.Dpi = 254F;
            this.PpTableFooterLayoutTable.LocationFloat = new DevExpress.Utils.PointFloat(606.8523F, 0F);
            this.PpTableFooterLayoutTable.Name = "PpTableFooterLayoutTable";
            this.PpTableFooterLayoutTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.PpTableFooterLayoutTable.SizeF = new System.Drawing.SizeF(1330.512F, 48F);
            this.PpTableFooterLayoutTable.StyleName = "TableFooterStyle";
            this.PpTableFooterLayoutTable.StylePriority.UseTextAlignment = false;
            this.PpTableFooterLayoutTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SumPlanAmount,
            this.SumProdAmount,
            this.SumScrapAmount,
            this.SumProdAmountOee,
            this.SumPlanChangeover,
            this.SumChangeover,
            this.xrTableCell10});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // SumPlanAmount
            // 
            this.SumPlanAmount.Dpi = 254F;
            this.SumPlanAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Planned_Amount])")});
            this.SumPlanAmount.Name = "SumPlanAmount";
            this.SumPlanAmount.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumPlanAmount.Summary = xrSummary1;
            this.SumPlanAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumPlanAmount.TextFormatString = "{0:n0}";
            this.SumPlanAmount.Weight = 0.97501875677593256D;
            // 
            // SumProdAmount
            // 
            this.SumProdAmount.Dpi = 254F;
            this.SumProdAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Produced_Amount])")});
            this.SumProdAmount.Name = "SumProdAmount";
            this.SumProdAmount.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumProdAmount.Summary = xrSummary2;
            this.SumProdAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumProdAmount.TextFormatString = "{0:n0}";
            this.SumProdAmount.Weight = 0.89510611558771175D;
            // 
            // SumScrapAmount
            // 
            this.SumScrapAmount.Dpi = 254F;
            this.SumScrapAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Scrapped_Amount])")});
            this.SumScrapAmount.Name = "SumScrapAmount";
            this.SumScrapAmount.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumScrapAmount.Summary = xrSummary3;
            this.SumScrapAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumScrapAmount.TextFormatString = "{0:n0}";
            this.SumScrapAmount.Weight = 0.86347140834854957D;
            // 
            // SumProdAmountOee
            // 
            this.SumProdAmountOee.Dpi = 254F;
            this.SumProdAmountOee.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Produced_Amount_OEE])")});
            this.SumProdAmountOee.Name = "SumProdAmountOee";
            this.SumProdAmountOee.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumProdAmountOee.Summary = xrSummary4;
            this.SumProdAmountOee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumProdAmountOee.TextFormatString = "{0:n0}";
            this.SumProdAmountOee.Weight = 0.84937573531499805D;
            // 
            // SumPlanChangeover
            // 
            this.SumPlanChangeover.Dpi = 254F;
            this.SumPlanChangeover.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Goal_Changeover_time_min])")});
            this.SumPlanChangeover.Name = "SumPlanChangeover";
            this.SumPlanChangeover.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumPlanChangeover.Summary = xrSummary5;
            this.SumPlanChangeover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumPlanChangeover.TextFormatString = "{0:0.0}";
            this.SumPlanChangeover.Weight = 1.0247721342947618D;
            // 
            // SumChangeover
            // 
            this.SumChangeover.Dpi = 254F;
            this.SumChangeover.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Changeover_time_min])")});
            this.SumChangeover.Name = "SumChangeover";
            this.SumChangeover.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.SumChangeover.Summary = xrSummary6;
            this.SumChangeover.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.SumChangeover.TextFormatString = "{0:0.0}";
            this.SumChangeover.Weight = 1.0016001609686459D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OD_per_PP_Availability_Loss_time_min])")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell10.Summary = xrSummary7;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell10.TextFormatString = "{0:0.0}";
            this.xrTableCell10.Weight = 0.99243126469164529D;
            // 
            // OrderGroupHeader
            // 
            this.OrderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PpTableHeaderLayoutTable});
            this.OrderGroupHeader.Dpi = 254F;
            this.OrderGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.OrderGroupHeader.HeightF = 169.1873F;
            this.OrderGroupHeader.Name = "OrderGroupHeader";
            this.OrderGroupHeader.RepeatEveryPage = true;
            // 
            // PpNameLayoutTable
            // 
            this.PpNameLayoutTable.Dpi = 254F;
            this.PpNameLayoutTable.LocationFloat = new DevExpress.Utils.PointFloat(3.757361F, 0F);
            this.PpNameLayoutTable.Name = "PpNameLayoutTable";
            this.PpNameLayoutTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.PpNameLayoutTable.SizeF = new System.Drawing.SizeF(2616.243F, 63.5F);
            this.PpNameLayoutTable.StyleName = "MainBigBoldFont";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PpNameLabel,
            this.PpName});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // PpNameLabel
            // 
            this.PpNameLabel.Dpi = 254F;
            this.PpNameLabel.Name = "PpNameLabel";
            this.PpNameLabel.Text = "c_ProductionPlace";
            this.PpNameLabel.Weight = 1.9796855055298508D;
            // 
            // PpName
            // 
            this.PpName.Dpi = 254F;
            this.PpName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OD_per_PP_ProductionPlaceName]")});
            this.PpName.Name = "PpName";
            this.PpName.Weight = 8.3352713446411827D;
            // 
            // PpTableHeaderLayoutTable
            // 
            this.PpTableHeaderLayoutTable.Dpi = 254F;
            this.PpTableHeaderLayoutTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PpTableHeaderLayoutTable.Name = "PpTableHeaderLayoutTable";
            this.PpTableHeaderLayoutTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.PpTableHeaderLayoutTable.SizeF = new System.Drawing.SizeF(2617.82F, 168F);
            this.PpTableHeaderLayoutTable.StyleName = "TableHeaderStyle";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.OrderNoHeaderLabel,
            this.ProductHeaderLabel,
            this.PlanAmountHeaderLabel,
            this.ProdAmountHeaderLabel,
            this.ScrapAmountHeaderLabel,
            this.ProdAmountOeeHeaderLabel,
            this.PlanChangeoverHeaderLabel,
            this.SumChangeoverHeaderLabel,
            this.DowntimeHeaderLabel,
            this.OeeHeaderLabel,
            this.AvailabilityHeaderLabel,
            this.PerformanceHeaderLabel,
            this.QualityHeaderLabel});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // OrderNoHeaderLabel
            // 
            this.OrderNoHeaderLabel.Dpi = 254F;
            this.OrderNoHeaderLabel.Name = "OrderNoHeaderLabel";
            this.OrderNoHeaderLabel.StylePriority.UseTextAlignment = false;
            this.OrderNoHeaderLabel.Text = "c_OrderNumber";
            this.OrderNoHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.OrderNoHeaderLabel.Weight = 1.4885488320852964D;
            // 
            // ProductHeaderLabel
            // 
            this.ProductHeaderLabel.Dpi = 254F;
            this.ProductHeaderLabel.Name = "ProductHeaderLabel";
            this.ProductHeaderLabel.StylePriority.UseTextAlignment = false;
            this.ProductHeaderLabel.Text = "c_Product";
            this.ProductHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ProductHeaderLabel.Weight = 1.5215587645086623D;
            // 
            // PlanAmountHeaderLabel
            // 
            this.PlanAmountHeaderLabel.Dpi = 254F;
            this.PlanAmountHeaderLabel.Name = "PlanAmountHeaderLabel";
            this.PlanAmountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.PlanAmountHeaderLabel.Text = "c_PlannedAmount";
            this.PlanAmountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.PlanAmountHeaderLabel.Weight = 0.97501912590201559D;
            // 
            // ProdAmountHeaderLabel
            // 
            this.ProdAmountHeaderLabel.Dpi = 254F;
            this.ProdAmountHeaderLabel.Name = "ProdAmountHeaderLabel";
            this.ProdAmountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.ProdAmountHeaderLabel.Text = "c_ProducedAmount";
            this.ProdAmountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ProdAmountHeaderLabel.Weight = 0.8951049047572011D;
            // 
            // ScrapAmountHeaderLabel
            // 
            this.ScrapAmountHeaderLabel.Dpi = 254F;
            this.ScrapAmountHeaderLabel.Name = "ScrapAmountHeaderLabel";
            this.ScrapAmountHeaderLabel.StylePriority.UseTextAlignment = false;
            this.ScrapAmountHeaderLabel.Text = "c_ScrappedAmount";
            this.ScrapAmountHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ScrapAmountHeaderLabel.Weight = 0.86347140829071726D;
            // 
            // ProdAmountOeeHeaderLabel
            // 
            this.ProdAmountOeeHeaderLabel.Dpi = 254F;
            this.ProdAmountOeeHeaderLabel.Name = "ProdAmountOeeHeaderLabel";
            this.ProdAmountOeeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.ProdAmountOeeHeaderLabel.Text = "c_ProducedAmountOEE";
            this.ProdAmountOeeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ProdAmountOeeHeaderLabel.Weight = 0.84937755206159087D;
            // 
            // PlanChangeoverHeaderLabel
            // 
            this.PlanChangeoverHeaderLabel.Dpi = 254F;
            this.PlanChangeoverHeaderLabel.Name = "PlanChangeoverHeaderLabel";
            this.PlanChangeoverHeaderLabel.StylePriority.UseTextAlignment = false;
            this.PlanChangeoverHeaderLabel.Text = "c_PlannedChangeOverTimeMin";
            this.PlanChangeoverHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.PlanChangeoverHeaderLabel.Weight = 1.0247704717039152D;
            // 
            // SumChangeoverHeaderLabel
            // 
            this.SumChangeoverHeaderLabel.Dpi = 254F;
            this.SumChangeoverHeaderLabel.Name = "SumChangeoverHeaderLabel";
            this.SumChangeoverHeaderLabel.StylePriority.UseTextAlignment = false;
            this.SumChangeoverHeaderLabel.Text = "c_SumChangeOverTimeMin";
            this.SumChangeoverHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.SumChangeoverHeaderLabel.Weight = 1.0016016778145125D;
            // 
            // DowntimeHeaderLabel
            // 
            this.DowntimeHeaderLabel.Dpi = 254F;
            this.DowntimeHeaderLabel.Name = "DowntimeHeaderLabel";
            this.DowntimeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.DowntimeHeaderLabel.Text = "c_DowntimeTimeMin";
            this.DowntimeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.DowntimeHeaderLabel.Weight = 0.9924293751025021D;
            // 
            // OeeHeaderLabel
            // 
            this.OeeHeaderLabel.Dpi = 254F;
            this.OeeHeaderLabel.Name = "OeeHeaderLabel";
            this.OeeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.OeeHeaderLabel.Text = "c_OEE";
            this.OeeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.OeeHeaderLabel.Weight = 0.57956218573883291D;
            // 
            // AvailabilityHeaderLabel
            // 
            this.AvailabilityHeaderLabel.Dpi = 254F;
            this.AvailabilityHeaderLabel.Name = "AvailabilityHeaderLabel";
            this.AvailabilityHeaderLabel.StylePriority.UseTextAlignment = false;
            this.AvailabilityHeaderLabel.Text = "c_Availability";
            this.AvailabilityHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.AvailabilityHeaderLabel.Weight = 0.95373774521223448D;
            // 
            // PerformanceHeaderLabel
            // 
            this.PerformanceHeaderLabel.Dpi = 254F;
            this.PerformanceHeaderLabel.Name = "PerformanceHeaderLabel";
            this.PerformanceHeaderLabel.StylePriority.UseTextAlignment = false;
            this.PerformanceHeaderLabel.Text = "c_Performance";
            this.PerformanceHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.PerformanceHeaderLabel.Weight = 1.0146025621254027D;
            // 
            // QualityHeaderLabel
            // 
            this.QualityHeaderLabel.Dpi = 254F;
            this.QualityHeaderLabel.Name = "QualityHeaderLabel";
            this.QualityHeaderLabel.StylePriority.UseTextAlignment = false;
            this.QualityHeaderLabel.Text = "c_QualityQuote";
            this.QualityHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.QualityHeaderLabel.Weight = 0.82939651722216433D;
            // 
            // ProdPlaceNameHeader
            // 
            this.ProdPlaceNameHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PpNameLayoutTable});
            this.ProdPlaceNameHeader.Dpi = 254F;
            this.ProdPlaceNameHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ProdPlaceNameHeader.HeightF = 82.02084F;
            this.ProdPlaceNameHeader.Level = 1;
            this.ProdPlaceNameHeader.Name = "ProdPlaceNameHeader";
            // 
            // Report3f
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.ReportDetailBand,
            this.PpDetailReport,
            this.BasePageFooter,
            this.BasePageHeader,
            this.ReportHeader});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dataSource});
            this.Margins = new System.Drawing.Printing.Margins(200, 150, 150, 215);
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
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.BasePageHeader, 0);
            this.Controls.SetChildIndex(this.BasePageFooter, 0);
            this.Controls.SetChildIndex(this.PpDetailReport, 0);
            this.Controls.SetChildIndex(this.ReportDetailBand, 0);
            this.Controls.SetChildIndex(this.bottomMarginBand, 0);
            this.Controls.SetChildIndex(this.topMarginBand, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableDetailsLayoutTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableFooterLayoutTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpNameLayoutTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpTableHeaderLayoutTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
