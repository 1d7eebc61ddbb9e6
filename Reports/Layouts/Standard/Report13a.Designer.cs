namespace BRATAFEN.BL.Reports.Layouts.Standard {
    partial class Report13a {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailReportBand PpsAndTasksDetailReport;
        private DevExpress.XtraReports.UI.DetailBand TaskDetail;
        private DevExpress.XtraReports.UI.XRTable ProdplaceNameTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell PpNameLabel;
        private DevExpress.XtraReports.UI.XRTableCell PpName;
        private DevExpress.XtraReports.UI.XRTable TaskDetailTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell TaskName;
        private DevExpress.XtraReports.UI.XRTableCell PlannedTasksCount;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedCount;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedPercent;
        private DevExpress.XtraReports.UI.XRTableCell FinishedCount;
        private DevExpress.XtraReports.UI.XRTableCell FinishedPercent;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTimeLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTime;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTimeLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTime;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTimePercent;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTimePercent;
        private DevExpress.XtraReports.UI.XRTable TaskHeaderTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell TaskNameHeader;
        private DevExpress.XtraReports.UI.XRTableCell PlannedTasksCountHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinishedHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedCountHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedPercentHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinishedCountHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinishedPercentHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedCountHeader;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedPercentHeader;
        private DevExpress.XtraReports.UI.XRTable TaskFooterTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TotalFooterLabel;
        private DevExpress.XtraReports.UI.XRTableCell PlannedTasksCountFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedCountFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinNotPerformedPercentFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinishedCountFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinishedPercentFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTimeFooterLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTimeFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedInTimePercentFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTimeFooterLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTimeFooter;
        private DevExpress.XtraReports.UI.XRTableCell FinishedDetailedNotInTimePercentFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand PpGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PpsAndTasksDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.TaskDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.TaskDetailTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TaskName = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlannedTasksCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTimeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTimePercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTimeLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTimePercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.PpGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.TaskHeaderTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TaskNameHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlannedTasksCountHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedCountHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedPercentHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedCountHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedPercentHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedCountHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedPercentHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.TaskFooterTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalFooterLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PlannedTasksCountFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedCountFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinNotPerformedPercentFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedCountFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedPercentFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTimeFooterLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTimeFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedInTimePercentFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTimeFooterLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTimeFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedDetailedNotInTimePercentFooter = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ProdplaceNameTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PpNameLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.PpName = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskDetailTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskHeaderTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskFooterTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdplaceNameTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.HeaderTImeRangeLabel.StylePriority.UseFont = false;
            this.HeaderTImeRangeLabel.StylePriority.UseForeColor = false;
            this.HeaderTImeRangeLabel.StylePriority.UseTextAlignment = false;
            this.HeaderPrintTime.StylePriority.UseFont = false;
            this.HeaderPrintTime.StylePriority.UseForeColor = false;
            this.HeaderPrintTime.StylePriority.UseTextAlignment = false;
            this.HeaderTImeRange.StylePriority.UseTextAlignment = false;
            this.HeaderLine.StylePriority.UseForeColor = false;
            this.FooterPageNo.StylePriority.UseBackColor = false;
            this.FooterPageNo.StylePriority.UseBorderColor = false;
            this.FooterPageNo.StylePriority.UseBorderDashStyle = false;
            this.FooterPageNo.StylePriority.UseBorders = false;
            this.FooterPageNo.StylePriority.UseBorderWidth = false;
            this.FooterPageNo.StylePriority.UseFont = false;
            this.FooterPageNo.StylePriority.UsePadding = false;
            this.FooterPageLabel.StylePriority.UseFont = false;
            this.FooterSolvilioLogo.StylePriority.UseBackColor = false;
            this.FooterLine.StylePriority.UseForeColor = false;
            this.PageTimeRange.StylePriority.UseTextAlignment = false;
            this.HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
            this.HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
            this.HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
            this.HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
            this.HeaderTeamSelection.StylePriority.UseTextAlignment = false;
            this.HeaderOrderSelection.StylePriority.UseTextAlignment = false;
            this.HeaderArticleSelection.StylePriority.UseTextAlignment = false;
            this.HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            this.HeaderTaskSelection.StylePriority.UseTextAlignment = false;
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
            // PpsAndTasksDetailReport
            // 
            this.PpsAndTasksDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TaskDetail,
            this.PpGroupHeader,
            this.GroupFooter2,
            this.GroupHeader2});
            this.PpsAndTasksDetailReport.DataMember = "Operator_Tasks_Data_per_PP";
            this.PpsAndTasksDetailReport.DataSource = this.dataSource;
            this.PpsAndTasksDetailReport.Dpi = 254F;
            this.PpsAndTasksDetailReport.Level = 0;
            this.PpsAndTasksDetailReport.Name = "PpsAndTasksDetailReport";
            this.PpsAndTasksDetailReport.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.PpsAndTasksDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // TaskDetail
            // 
            this.TaskDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TaskDetailTableLayout});
            this.TaskDetail.Dpi = 254F;
            this.TaskDetail.HeightF = 121.7083F;
            this.TaskDetail.KeepTogetherWithDetailReports = true;
            this.TaskDetail.Name = "TaskDetail";
            this.TaskDetail.OddStyleName = "OddRowStyle";
            // 
            // TaskDetailTableLayout
            // 
            this.TaskDetailTableLayout.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.TaskDetailTableLayout.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.TaskDetailTableLayout.Dpi = 254F;
            this.TaskDetailTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.TaskDetailTableLayout.Name = "TaskDetailTableLayout";
            this.TaskDetailTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.TaskDetailTableLayout.SizeF = new System.Drawing.SizeF(1746.316F, 121.7083F);
            this.TaskDetailTableLayout.StyleName = "MainFont";
            this.TaskDetailTableLayout.StylePriority.UseBorderColor = false;
            this.TaskDetailTableLayout.StylePriority.UseBorders = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TaskName,
            this.PlannedTasksCount,
            this.FinNotPerformedCount,
            this.FinNotPerformedPercent,
            this.FinishedCount,
            this.FinishedPercent,
            this.FinishedDetailedInTimeLabel,
            this.FinishedDetailedInTime,
            this.FinishedDetailedInTimePercent});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // TaskName
            // 
            this.TaskName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TaskName.Dpi = 254F;
            this.TaskName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_OTName]")});
            this.TaskName.Name = "TaskName";
            this.TaskName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskName.RowSpan = 2;
            this.TaskName.StyleName = "MainFont";
            this.TaskName.StylePriority.UseBorders = false;
            this.TaskName.StylePriority.UsePadding = false;
            this.TaskName.Weight = 0.54393974058081484D;
            // 
            // PlannedTasksCount
            // 
            this.PlannedTasksCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PlannedTasksCount.Dpi = 254F;
            this.PlannedTasksCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Planned_Count]")});
            this.PlannedTasksCount.Name = "PlannedTasksCount";
            this.PlannedTasksCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.PlannedTasksCount.RowSpan = 2;
            this.PlannedTasksCount.StyleName = "MainFont";
            this.PlannedTasksCount.StylePriority.UseBorders = false;
            this.PlannedTasksCount.StylePriority.UsePadding = false;
            this.PlannedTasksCount.Weight = 0.36345521897050426D;
            // 
            // FinNotPerformedCount
            // 
            this.FinNotPerformedCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinNotPerformedCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinNotPerformedCount.Dpi = 254F;
            this.FinNotPerformedCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_not_Performed_Count]")});
            this.FinNotPerformedCount.Name = "FinNotPerformedCount";
            this.FinNotPerformedCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinNotPerformedCount.RowSpan = 2;
            this.FinNotPerformedCount.StyleName = "MainFont";
            this.FinNotPerformedCount.StylePriority.UseBorderColor = false;
            this.FinNotPerformedCount.StylePriority.UseBorders = false;
            this.FinNotPerformedCount.StylePriority.UsePadding = false;
            this.FinNotPerformedCount.Weight = 0.29166757150086073D;
            // 
            // FinNotPerformedPercent
            // 
            this.FinNotPerformedPercent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinNotPerformedPercent.Dpi = 254F;
            this.FinNotPerformedPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_not_Performed_pct_of_all]")});
            this.FinNotPerformedPercent.Name = "FinNotPerformedPercent";
            this.FinNotPerformedPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinNotPerformedPercent.RowSpan = 2;
            this.FinNotPerformedPercent.StyleName = "MainFont";
            this.FinNotPerformedPercent.StylePriority.UseBorders = false;
            this.FinNotPerformedPercent.StylePriority.UsePadding = false;
            this.FinNotPerformedPercent.StylePriority.UseTextAlignment = false;
            this.FinNotPerformedPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinNotPerformedPercent.TextFormatString = "{0:0.0%}";
            this.FinNotPerformedPercent.Weight = 0.31236651573139473D;
            // 
            // FinishedCount
            // 
            this.FinishedCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinishedCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedCount.Dpi = 254F;
            this.FinishedCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_Count]")});
            this.FinishedCount.Name = "FinishedCount";
            this.FinishedCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedCount.RowSpan = 2;
            this.FinishedCount.StyleName = "MainFont";
            this.FinishedCount.StylePriority.UseBorderColor = false;
            this.FinishedCount.StylePriority.UseBorders = false;
            this.FinishedCount.StylePriority.UseBorderWidth = false;
            this.FinishedCount.StylePriority.UsePadding = false;
            this.FinishedCount.Weight = 0.30201709482481365D;
            // 
            // FinishedPercent
            // 
            this.FinishedPercent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedPercent.Dpi = 254F;
            this.FinishedPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_pct_of_all]")});
            this.FinishedPercent.Name = "FinishedPercent";
            this.FinishedPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinishedPercent.RowSpan = 2;
            this.FinishedPercent.StyleName = "MainFont";
            this.FinishedPercent.StylePriority.UseBorders = false;
            this.FinishedPercent.StylePriority.UsePadding = false;
            this.FinishedPercent.StylePriority.UseTextAlignment = false;
            this.FinishedPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedPercent.TextFormatString = "{0:0.0%}";
            this.FinishedPercent.Weight = 0.30201709628376405D;
            // 
            // FinishedDetailedInTimeLabel
            // 
            this.FinishedDetailedInTimeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedInTimeLabel.Dpi = 254F;
            this.FinishedDetailedInTimeLabel.Name = "FinishedDetailedInTimeLabel";
            this.FinishedDetailedInTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedDetailedInTimeLabel.StyleName = "MainFont";
            this.FinishedDetailedInTimeLabel.StylePriority.UseBorders = false;
            this.FinishedDetailedInTimeLabel.StylePriority.UsePadding = false;
            this.FinishedDetailedInTimeLabel.Text = "c_InTime";
            this.FinishedDetailedInTimeLabel.Weight = 0.40405599067862713D;
            // 
            // FinishedDetailedInTime
            // 
            this.FinishedDetailedInTime.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedInTime.Dpi = 254F;
            this.FinishedDetailedInTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_in_Time_Count]")});
            this.FinishedDetailedInTime.Name = "FinishedDetailedInTime";
            this.FinishedDetailedInTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedInTime.StyleName = "MainFont";
            this.FinishedDetailedInTime.StylePriority.UseBorders = false;
            this.FinishedDetailedInTime.StylePriority.UsePadding = false;
            this.FinishedDetailedInTime.StylePriority.UseTextAlignment = false;
            this.FinishedDetailedInTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedDetailedInTime.Weight = 0.18814447208860705D;
            // 
            // FinishedDetailedInTimePercent
            // 
            this.FinishedDetailedInTimePercent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedInTimePercent.Dpi = 254F;
            this.FinishedDetailedInTimePercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_in_Time_pct_of_Finished]")});
            this.FinishedDetailedInTimePercent.Name = "FinishedDetailedInTimePercent";
            this.FinishedDetailedInTimePercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedInTimePercent.StyleName = "MainFont";
            this.FinishedDetailedInTimePercent.StylePriority.UseBorders = false;
            this.FinishedDetailedInTimePercent.StylePriority.UsePadding = false;
            this.FinishedDetailedInTimePercent.StylePriority.UseTextAlignment = false;
            this.FinishedDetailedInTimePercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedDetailedInTimePercent.TextFormatString = "{0:0.0%}";
            this.FinishedDetailedInTimePercent.Weight = 0.30614905319641095D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell22,
            this.xrTableCell24,
            this.xrTableCell26,
            this.FinishedDetailedNotInTimeLabel,
            this.FinishedDetailedNotInTime,
            this.FinishedDetailedNotInTimePercent});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 0.54393974058081484D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.36345521897050426D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 0.29166757150086073D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "xrTableCell22";
            this.xrTableCell22.Weight = 0.31236651573139473D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "xrTableCell24";
            this.xrTableCell24.Weight = 0.30201709482481365D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 0.30201709628376405D;
            // 
            // FinishedDetailedNotInTimeLabel
            // 
            this.FinishedDetailedNotInTimeLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTimeLabel.Dpi = 254F;
            this.FinishedDetailedNotInTimeLabel.Name = "FinishedDetailedNotInTimeLabel";
            this.FinishedDetailedNotInTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTimeLabel.StyleName = "MainFont";
            this.FinishedDetailedNotInTimeLabel.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTimeLabel.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTimeLabel.Text = "c_NotInTime";
            this.FinishedDetailedNotInTimeLabel.Weight = 0.4040555693378072D;
            // 
            // FinishedDetailedNotInTime
            // 
            this.FinishedDetailedNotInTime.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTime.Dpi = 254F;
            this.FinishedDetailedNotInTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_not_in_Time_Count]")});
            this.FinishedDetailedNotInTime.Name = "FinishedDetailedNotInTime";
            this.FinishedDetailedNotInTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTime.StyleName = "MainFont";
            this.FinishedDetailedNotInTime.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTime.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTime.StylePriority.UseTextAlignment = false;
            this.FinishedDetailedNotInTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedDetailedNotInTime.Weight = 0.18814489342942703D;
            // 
            // FinishedDetailedNotInTimePercent
            // 
            this.FinishedDetailedNotInTimePercent.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTimePercent.Dpi = 254F;
            this.FinishedDetailedNotInTimePercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_not_in_Time_pct_of_Finished]")});
            this.FinishedDetailedNotInTimePercent.Name = "FinishedDetailedNotInTimePercent";
            this.FinishedDetailedNotInTimePercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTimePercent.StyleName = "MainFont";
            this.FinishedDetailedNotInTimePercent.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTimePercent.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTimePercent.StylePriority.UseTextAlignment = false;
            this.FinishedDetailedNotInTimePercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedDetailedNotInTimePercent.TextFormatString = "{0:0.0%}";
            this.FinishedDetailedNotInTimePercent.Weight = 0.30614905319641095D;
            // 
            // PpGroupHeader
            // 
            this.PpGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TaskHeaderTableLayout});
            this.PpGroupHeader.Dpi = 254F;
            this.PpGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OT_PP_PPName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.PpGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.PpGroupHeader.HeightF = 127F;
            this.PpGroupHeader.KeepTogether = true;
            this.PpGroupHeader.Name = "PpGroupHeader";
            this.PpGroupHeader.RepeatEveryPage = true;
            // 
            // TaskHeaderTableLayout
            // 
            this.TaskHeaderTableLayout.Dpi = 254F;
            this.TaskHeaderTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.TaskHeaderTableLayout.Name = "TaskHeaderTableLayout";
            this.TaskHeaderTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow7});
            this.TaskHeaderTableLayout.SizeF = new System.Drawing.SizeF(1745.714F, 127F);
            this.TaskHeaderTableLayout.StyleName = "TableHeaderStyle";
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TaskNameHeader,
            this.PlannedTasksCountHeader,
            this.FinNotPerformedHeader,
            this.FinishedHeader});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // TaskNameHeader
            // 
            this.TaskNameHeader.BorderColor = System.Drawing.Color.White;
            this.TaskNameHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.TaskNameHeader.BorderWidth = 3F;
            this.TaskNameHeader.Dpi = 254F;
            this.TaskNameHeader.Name = "TaskNameHeader";
            this.TaskNameHeader.RowSpan = 2;
            this.TaskNameHeader.StylePriority.UseBorderColor = false;
            this.TaskNameHeader.StylePriority.UseBorders = false;
            this.TaskNameHeader.StylePriority.UseBorderWidth = false;
            this.TaskNameHeader.StylePriority.UseTextAlignment = false;
            this.TaskNameHeader.Text = "c_Task";
            this.TaskNameHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskNameHeader.Weight = 1.2553670087198574D;
            // 
            // PlannedTasksCountHeader
            // 
            this.PlannedTasksCountHeader.BorderColor = System.Drawing.Color.White;
            this.PlannedTasksCountHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.PlannedTasksCountHeader.BorderWidth = 3F;
            this.PlannedTasksCountHeader.Dpi = 254F;
            this.PlannedTasksCountHeader.Name = "PlannedTasksCountHeader";
            this.PlannedTasksCountHeader.RowSpan = 2;
            this.PlannedTasksCountHeader.StylePriority.UseBorderColor = false;
            this.PlannedTasksCountHeader.StylePriority.UseBorders = false;
            this.PlannedTasksCountHeader.StylePriority.UseBorderWidth = false;
            this.PlannedTasksCountHeader.StylePriority.UseTextAlignment = false;
            this.PlannedTasksCountHeader.Text = "c_NoPlannedTasks";
            this.PlannedTasksCountHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PlannedTasksCountHeader.Weight = 0.8229235551488681D;
            // 
            // FinNotPerformedHeader
            // 
            this.FinNotPerformedHeader.BorderColor = System.Drawing.Color.White;
            this.FinNotPerformedHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.FinNotPerformedHeader.BorderWidth = 3F;
            this.FinNotPerformedHeader.Dpi = 254F;
            this.FinNotPerformedHeader.Name = "FinNotPerformedHeader";
            this.FinNotPerformedHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinNotPerformedHeader.StylePriority.UseBorderColor = false;
            this.FinNotPerformedHeader.StylePriority.UseBorders = false;
            this.FinNotPerformedHeader.StylePriority.UseBorderWidth = false;
            this.FinNotPerformedHeader.StylePriority.UsePadding = false;
            this.FinNotPerformedHeader.StylePriority.UseTextAlignment = false;
            this.FinNotPerformedHeader.Text = "c_FinishedNotPerformed";
            this.FinNotPerformedHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinNotPerformedHeader.Weight = 1.3779527559055118D;
            // 
            // FinishedHeader
            // 
            this.FinishedHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinishedHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedHeader.Dpi = 254F;
            this.FinishedHeader.Name = "FinishedHeader";
            this.FinishedHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedHeader.StylePriority.UseBorderColor = false;
            this.FinishedHeader.StylePriority.UseBorders = false;
            this.FinishedHeader.StylePriority.UsePadding = false;
            this.FinishedHeader.StylePriority.UseTextAlignment = false;
            this.FinishedHeader.Text = "c_Performed";
            this.FinishedHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedHeader.Weight = 3.4166483240803394D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell40,
            this.xrTableCell41,
            this.FinNotPerformedCountHeader,
            this.FinNotPerformedPercentHeader,
            this.FinishedCountHeader,
            this.FinishedPercentHeader,
            this.FinishedDetailedCountHeader,
            this.FinishedDetailedPercentHeader});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "xrTableCell40";
            this.xrTableCell40.Weight = 1.2553670087198574D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "xrTableCell41";
            this.xrTableCell41.Weight = 0.8229235551488681D;
            // 
            // FinNotPerformedCountHeader
            // 
            this.FinNotPerformedCountHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinNotPerformedCountHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinNotPerformedCountHeader.Dpi = 254F;
            this.FinNotPerformedCountHeader.Name = "FinNotPerformedCountHeader";
            this.FinNotPerformedCountHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinNotPerformedCountHeader.StylePriority.UseBorderColor = false;
            this.FinNotPerformedCountHeader.StylePriority.UseBorders = false;
            this.FinNotPerformedCountHeader.StylePriority.UsePadding = false;
            this.FinNotPerformedCountHeader.StylePriority.UseTextAlignment = false;
            this.FinNotPerformedCountHeader.Text = "c_NoTasks";
            this.FinNotPerformedCountHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinNotPerformedCountHeader.Weight = 0.6715749857131826D;
            // 
            // FinNotPerformedPercentHeader
            // 
            this.FinNotPerformedPercentHeader.BorderColor = System.Drawing.Color.White;
            this.FinNotPerformedPercentHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.FinNotPerformedPercentHeader.BorderWidth = 3F;
            this.FinNotPerformedPercentHeader.Dpi = 254F;
            this.FinNotPerformedPercentHeader.Name = "FinNotPerformedPercentHeader";
            this.FinNotPerformedPercentHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinNotPerformedPercentHeader.StylePriority.UseBorderColor = false;
            this.FinNotPerformedPercentHeader.StylePriority.UseBorders = false;
            this.FinNotPerformedPercentHeader.StylePriority.UseBorderWidth = false;
            this.FinNotPerformedPercentHeader.StylePriority.UsePadding = false;
            this.FinNotPerformedPercentHeader.Text = "c_PerTasks";
            this.FinNotPerformedPercentHeader.Weight = 0.7063777701923292D;
            // 
            // FinishedCountHeader
            // 
            this.FinishedCountHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinishedCountHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedCountHeader.Dpi = 254F;
            this.FinishedCountHeader.Name = "FinishedCountHeader";
            this.FinishedCountHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedCountHeader.StylePriority.UseBorderColor = false;
            this.FinishedCountHeader.StylePriority.UseBorders = false;
            this.FinishedCountHeader.StylePriority.UsePadding = false;
            this.FinishedCountHeader.StylePriority.UseTextAlignment = false;
            this.FinishedCountHeader.Text = "c_NoTasks";
            this.FinishedCountHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedCountHeader.Weight = 0.6889763779527558D;
            // 
            // FinishedPercentHeader
            // 
            this.FinishedPercentHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedPercentHeader.Dpi = 254F;
            this.FinishedPercentHeader.Name = "FinishedPercentHeader";
            this.FinishedPercentHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinishedPercentHeader.StylePriority.UseBorders = false;
            this.FinishedPercentHeader.StylePriority.UsePadding = false;
            this.FinishedPercentHeader.Text = "c_PerTasks";
            this.FinishedPercentHeader.Weight = 0.6889763779527558D;
            // 
            // FinishedDetailedCountHeader
            // 
            this.FinishedDetailedCountHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedCountHeader.Dpi = 254F;
            this.FinishedDetailedCountHeader.Name = "FinishedDetailedCountHeader";
            this.FinishedDetailedCountHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedDetailedCountHeader.StylePriority.UseBorders = false;
            this.FinishedDetailedCountHeader.StylePriority.UsePadding = false;
            this.FinishedDetailedCountHeader.StylePriority.UseTextAlignment = false;
            this.FinishedDetailedCountHeader.Text = "c_NoTasks";
            this.FinishedDetailedCountHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedDetailedCountHeader.Weight = 1.3509567140594245D;
            // 
            // FinishedDetailedPercentHeader
            // 
            this.FinishedDetailedPercentHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedPercentHeader.Dpi = 254F;
            this.FinishedDetailedPercentHeader.Name = "FinishedDetailedPercentHeader";
            this.FinishedDetailedPercentHeader.StylePriority.UseBorders = false;
            this.FinishedDetailedPercentHeader.Text = "c_PerTasks";
            this.FinishedDetailedPercentHeader.Weight = 0.6877388541154036D;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TaskFooterTableLayout});
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 121.7083F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // TaskFooterTableLayout
            // 
            this.TaskFooterTableLayout.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.TaskFooterTableLayout.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TaskFooterTableLayout.Dpi = 254F;
            this.TaskFooterTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0.6003796F, 0F);
            this.TaskFooterTableLayout.Name = "TaskFooterTableLayout";
            this.TaskFooterTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3});
            this.TaskFooterTableLayout.SizeF = new System.Drawing.SizeF(1746.316F, 121.7083F);
            this.TaskFooterTableLayout.StyleName = "TableFooterStyle";
            this.TaskFooterTableLayout.StylePriority.UseBorderColor = false;
            this.TaskFooterTableLayout.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalFooterLabel,
            this.PlannedTasksCountFooter,
            this.FinNotPerformedCountFooter,
            this.FinNotPerformedPercentFooter,
            this.FinishedCountFooter,
            this.FinishedPercentFooter,
            this.FinishedDetailedInTimeFooterLabel,
            this.FinishedDetailedInTimeFooter,
            this.FinishedDetailedInTimePercentFooter});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TotalFooterLabel
            // 
            this.TotalFooterLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TotalFooterLabel.Dpi = 254F;
            this.TotalFooterLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TotalFooterLabel.Name = "TotalFooterLabel";
            this.TotalFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TotalFooterLabel.RowSpan = 2;
            this.TotalFooterLabel.StyleName = "MainFont";
            this.TotalFooterLabel.StylePriority.UseBorders = false;
            this.TotalFooterLabel.StylePriority.UseFont = false;
            this.TotalFooterLabel.StylePriority.UsePadding = false;
            this.TotalFooterLabel.Text = "c_Total";
            this.TotalFooterLabel.Weight = 0.54393974058081484D;
            // 
            // PlannedTasksCountFooter
            // 
            this.PlannedTasksCountFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.PlannedTasksCountFooter.Dpi = 254F;
            this.PlannedTasksCountFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Planned_Count])")});
            this.PlannedTasksCountFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.PlannedTasksCountFooter.Name = "PlannedTasksCountFooter";
            this.PlannedTasksCountFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.PlannedTasksCountFooter.RowSpan = 2;
            this.PlannedTasksCountFooter.StyleName = "MainFont";
            this.PlannedTasksCountFooter.StylePriority.UseBorders = false;
            this.PlannedTasksCountFooter.StylePriority.UseFont = false;
            this.PlannedTasksCountFooter.StylePriority.UsePadding = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.PlannedTasksCountFooter.Summary = xrSummary1;
            this.PlannedTasksCountFooter.Weight = 0.36345521897050426D;
            // 
            // FinNotPerformedCountFooter
            // 
            this.FinNotPerformedCountFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinNotPerformedCountFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinNotPerformedCountFooter.Dpi = 254F;
            this.FinNotPerformedCountFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_not_Performed_Count])")});
            this.FinNotPerformedCountFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinNotPerformedCountFooter.Name = "FinNotPerformedCountFooter";
            this.FinNotPerformedCountFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinNotPerformedCountFooter.RowSpan = 2;
            this.FinNotPerformedCountFooter.StyleName = "MainFont";
            this.FinNotPerformedCountFooter.StylePriority.UseBorderColor = false;
            this.FinNotPerformedCountFooter.StylePriority.UseBorders = false;
            this.FinNotPerformedCountFooter.StylePriority.UseFont = false;
            this.FinNotPerformedCountFooter.StylePriority.UsePadding = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinNotPerformedCountFooter.Summary = xrSummary2;
            this.FinNotPerformedCountFooter.Weight = 0.29166757150086073D;
            // 
            // FinNotPerformedPercentFooter
            // 
            this.FinNotPerformedPercentFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinNotPerformedPercentFooter.Dpi = 254F;
            this.FinNotPerformedPercentFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_not_Performed_Count])/sumSum([OT_PP_Planned_Count])")});
            this.FinNotPerformedPercentFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinNotPerformedPercentFooter.Name = "FinNotPerformedPercentFooter";
            this.FinNotPerformedPercentFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinNotPerformedPercentFooter.RowSpan = 2;
            this.FinNotPerformedPercentFooter.StyleName = "MainFont";
            this.FinNotPerformedPercentFooter.StylePriority.UseBorders = false;
            this.FinNotPerformedPercentFooter.StylePriority.UseFont = false;
            this.FinNotPerformedPercentFooter.StylePriority.UsePadding = false;
            this.FinNotPerformedPercentFooter.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinNotPerformedPercentFooter.Summary = xrSummary3;
            this.FinNotPerformedPercentFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinNotPerformedPercentFooter.TextFormatString = "{0:0.0%}";
            this.FinNotPerformedPercentFooter.Weight = 0.31236651573139473D;
            // 
            // FinishedCountFooter
            // 
            this.FinishedCountFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.FinishedCountFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinishedCountFooter.Dpi = 254F;
            this.FinishedCountFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_Count])")});
            this.FinishedCountFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedCountFooter.Name = "FinishedCountFooter";
            this.FinishedCountFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedCountFooter.RowSpan = 2;
            this.FinishedCountFooter.StyleName = "MainFont";
            this.FinishedCountFooter.StylePriority.UseBorderColor = false;
            this.FinishedCountFooter.StylePriority.UseBorders = false;
            this.FinishedCountFooter.StylePriority.UseFont = false;
            this.FinishedCountFooter.StylePriority.UsePadding = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedCountFooter.Summary = xrSummary4;
            this.FinishedCountFooter.Weight = 0.30201709482481365D;
            // 
            // FinishedPercentFooter
            // 
            this.FinishedPercentFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinishedPercentFooter.Dpi = 254F;
            this.FinishedPercentFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_Count])/sumSum([OT_PP_Planned_Count])")});
            this.FinishedPercentFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedPercentFooter.Name = "FinishedPercentFooter";
            this.FinishedPercentFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 15, 10, 10, 254F);
            this.FinishedPercentFooter.RowSpan = 2;
            this.FinishedPercentFooter.StyleName = "MainFont";
            this.FinishedPercentFooter.StylePriority.UseBorders = false;
            this.FinishedPercentFooter.StylePriority.UseFont = false;
            this.FinishedPercentFooter.StylePriority.UsePadding = false;
            this.FinishedPercentFooter.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedPercentFooter.Summary = xrSummary5;
            this.FinishedPercentFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedPercentFooter.TextFormatString = "{0:0.0%}";
            this.FinishedPercentFooter.Weight = 0.30201709628376405D;
            // 
            // FinishedDetailedInTimeFooterLabel
            // 
            this.FinishedDetailedInTimeFooterLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinishedDetailedInTimeFooterLabel.Dpi = 254F;
            this.FinishedDetailedInTimeFooterLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedInTimeFooterLabel.Name = "FinishedDetailedInTimeFooterLabel";
            this.FinishedDetailedInTimeFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedDetailedInTimeFooterLabel.StyleName = "MainFont";
            this.FinishedDetailedInTimeFooterLabel.StylePriority.UseBorders = false;
            this.FinishedDetailedInTimeFooterLabel.StylePriority.UseFont = false;
            this.FinishedDetailedInTimeFooterLabel.StylePriority.UsePadding = false;
            this.FinishedDetailedInTimeFooterLabel.Text = "c_InTime";
            this.FinishedDetailedInTimeFooterLabel.Weight = 0.40405599067862713D;
            // 
            // FinishedDetailedInTimeFooter
            // 
            this.FinishedDetailedInTimeFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinishedDetailedInTimeFooter.Dpi = 254F;
            this.FinishedDetailedInTimeFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_in_Time_Count])")});
            this.FinishedDetailedInTimeFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedInTimeFooter.Name = "FinishedDetailedInTimeFooter";
            this.FinishedDetailedInTimeFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedInTimeFooter.StyleName = "MainFont";
            this.FinishedDetailedInTimeFooter.StylePriority.UseBorders = false;
            this.FinishedDetailedInTimeFooter.StylePriority.UseFont = false;
            this.FinishedDetailedInTimeFooter.StylePriority.UsePadding = false;
            this.FinishedDetailedInTimeFooter.StylePriority.UseTextAlignment = false;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedDetailedInTimeFooter.Summary = xrSummary6;
            this.FinishedDetailedInTimeFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedDetailedInTimeFooter.Weight = 0.18814447208860705D;
            // 
            // FinishedDetailedInTimePercentFooter
            // 
            this.FinishedDetailedInTimePercentFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.FinishedDetailedInTimePercentFooter.Dpi = 254F;
            this.FinishedDetailedInTimePercentFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Finished_Count]) = 0, 0, sumSum([OT_PP_Finished_in_Time_Count])/sumSum([OT_PP_Finished_Count]))")});
            this.FinishedDetailedInTimePercentFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedInTimePercentFooter.Name = "FinishedDetailedInTimePercentFooter";
            this.FinishedDetailedInTimePercentFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedInTimePercentFooter.StyleName = "MainFont";
            this.FinishedDetailedInTimePercentFooter.StylePriority.UseBorders = false;
            this.FinishedDetailedInTimePercentFooter.StylePriority.UseFont = false;
            this.FinishedDetailedInTimePercentFooter.StylePriority.UsePadding = false;
            this.FinishedDetailedInTimePercentFooter.StylePriority.UseTextAlignment = false;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedDetailedInTimePercentFooter.Summary = xrSummary7;
            this.FinishedDetailedInTimePercentFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedDetailedInTimePercentFooter.TextFormatString = "{0:0.0%}";
            this.FinishedDetailedInTimePercentFooter.Weight = 0.30614905319641095D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell38,
            this.xrTableCell39,
            this.FinishedDetailedNotInTimeFooterLabel,
            this.FinishedDetailedNotInTimeFooter,
            this.FinishedDetailedNotInTimePercentFooter});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "xrTableCell17";
            this.xrTableCell18.Weight = 0.54393974058081484D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "xrTableCell19";
            this.xrTableCell34.Weight = 0.36345521897050426D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "xrTableCell20";
            this.xrTableCell35.Weight = 0.29166757150086073D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "xrTableCell22";
            this.xrTableCell36.Weight = 0.31236651573139473D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "xrTableCell24";
            this.xrTableCell38.Weight = 0.30201709482481365D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "xrTableCell26";
            this.xrTableCell39.Weight = 0.30201709628376405D;
            // 
            // FinishedDetailedNotInTimeFooterLabel
            // 
            this.FinishedDetailedNotInTimeFooterLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTimeFooterLabel.Dpi = 254F;
            this.FinishedDetailedNotInTimeFooterLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedNotInTimeFooterLabel.Name = "FinishedDetailedNotInTimeFooterLabel";
            this.FinishedDetailedNotInTimeFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTimeFooterLabel.StyleName = "MainFont";
            this.FinishedDetailedNotInTimeFooterLabel.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTimeFooterLabel.StylePriority.UseFont = false;
            this.FinishedDetailedNotInTimeFooterLabel.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTimeFooterLabel.Text = "c_NotInTime";
            this.FinishedDetailedNotInTimeFooterLabel.Weight = 0.4040555693378072D;
            // 
            // FinishedDetailedNotInTimeFooter
            // 
            this.FinishedDetailedNotInTimeFooter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTimeFooter.Dpi = 254F;
            this.FinishedDetailedNotInTimeFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_not_in_Time_Count])")});
            this.FinishedDetailedNotInTimeFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedNotInTimeFooter.Name = "FinishedDetailedNotInTimeFooter";
            this.FinishedDetailedNotInTimeFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTimeFooter.StyleName = "MainFont";
            this.FinishedDetailedNotInTimeFooter.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTimeFooter.StylePriority.UseFont = false;
            this.FinishedDetailedNotInTimeFooter.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTimeFooter.StylePriority.UseTextAlignment = false;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedDetailedNotInTimeFooter.Summary = xrSummary8;
            this.FinishedDetailedNotInTimeFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.FinishedDetailedNotInTimeFooter.Weight = 0.18814489342942703D;
            // 
            // FinishedDetailedNotInTimePercentFooter
            // 
            this.FinishedDetailedNotInTimePercentFooter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FinishedDetailedNotInTimePercentFooter.Dpi = 254F;
            this.FinishedDetailedNotInTimePercentFooter.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Finished_Count]) = 0, 0, sumSum([OT_PP_Finished_not_in_Time_Count])/sumSum([OT_PP_Finished_Count]))")});
            this.FinishedDetailedNotInTimePercentFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FinishedDetailedNotInTimePercentFooter.Name = "FinishedDetailedNotInTimePercentFooter";
            this.FinishedDetailedNotInTimePercentFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedDetailedNotInTimePercentFooter.StyleName = "MainFont";
            this.FinishedDetailedNotInTimePercentFooter.StylePriority.UseBorders = false;
            this.FinishedDetailedNotInTimePercentFooter.StylePriority.UseFont = false;
            this.FinishedDetailedNotInTimePercentFooter.StylePriority.UsePadding = false;
            this.FinishedDetailedNotInTimePercentFooter.StylePriority.UseTextAlignment = false;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedDetailedNotInTimePercentFooter.Summary = xrSummary9;
            this.FinishedDetailedNotInTimePercentFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.FinishedDetailedNotInTimePercentFooter.TextFormatString = "{0:0.0%}";
            this.FinishedDetailedNotInTimePercentFooter.Weight = 0.30614905319641095D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ProdplaceNameTableLayout});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.HeightF = 79.375F;
            this.GroupHeader2.KeepTogether = true;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // ProdplaceNameTableLayout
            // 
            this.ProdplaceNameTableLayout.Dpi = 254F;
            this.ProdplaceNameTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(2.10743F, 0F);
            this.ProdplaceNameTableLayout.Name = "ProdplaceNameTableLayout";
            this.ProdplaceNameTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.ProdplaceNameTableLayout.SizeF = new System.Drawing.SizeF(1745.715F, 66.14584F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PpNameLabel,
            this.PpName});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // PpNameLabel
            // 
            this.PpNameLabel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(133)))));
            this.PpNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PpNameLabel.BorderWidth = 2F;
            this.PpNameLabel.Dpi = 254F;
            this.PpNameLabel.Name = "PpNameLabel";
            this.PpNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 10, 0, 254F);
            this.PpNameLabel.StyleName = "MainBigBoldFont";
            this.PpNameLabel.StylePriority.UseBorderColor = false;
            this.PpNameLabel.StylePriority.UseBorders = false;
            this.PpNameLabel.StylePriority.UsePadding = false;
            this.PpNameLabel.Text = "c_ProductionPlace";
            this.PpNameLabel.Weight = 1.0080610972250534D;
            // 
            // PpName
            // 
            this.PpName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(133)))));
            this.PpName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PpName.BorderWidth = 2F;
            this.PpName.Dpi = 254F;
            this.PpName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_PPName]")});
            this.PpName.Name = "PpName";
            this.PpName.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 10, 0, 254F);
            this.PpName.StyleName = "MainBigFont";
            this.PpName.StylePriority.UseBorderColor = false;
            this.PpName.StylePriority.UseBorders = false;
            this.PpName.StylePriority.UseBorderWidth = false;
            this.PpName.StylePriority.UsePadding = false;
            this.PpName.Weight = 2.7589009091110688D;
            // 
            // Report13a
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.ReportDetailBand,
            this.BasePageFooter,
            this.BasePageHeader,
            this.ReportHeader,
            this.PpsAndTasksDetailReport});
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
            this.Version = "18.1";
            this.Controls.SetChildIndex(this.PpsAndTasksDetailReport, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.BasePageHeader, 0);
            this.Controls.SetChildIndex(this.BasePageFooter, 0);
            this.Controls.SetChildIndex(this.ReportDetailBand, 0);
            this.Controls.SetChildIndex(this.bottomMarginBand, 0);
            this.Controls.SetChildIndex(this.topMarginBand, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskDetailTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskHeaderTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskFooterTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdplaceNameTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
