namespace BRATAFEN.BL.Reports.Layouts.Standard
{
    partial class Report13b
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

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
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.OTDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.ProdplaceTaskDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.TaskEntitiesDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.TaskEntityDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.TakDetailTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TaskFinishedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskEstimatedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskStatus = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskTolerance = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskOrderNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskProductNumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubtaskEntitiesDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.SubtaskEntityDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.SubtaskDetailPanelLayout = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel8 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrPanel13 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskNumericResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel12 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskTextResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel11 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskDateTimeResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel10 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskBooleanResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel9 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskDateResult = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
            this.SubtaskResultInTolerance = new DevExpress.XtraReports.UI.XRLabel();
            this.SubtaskName = new DevExpress.XtraReports.UI.XRLabel();
            this.SubtaskGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.SubtasksHeaderTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SubtasksLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubtaskNameHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubtaskResultHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubtaskResultInToleranceHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ProdplaceGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ProdplaceGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.TaskSummaryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FinishedTaskStatisticTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.FinishedTaskLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedTaskCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedTaskPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedTaskWhereOfLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedInTimeTaskLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedInTimeTaskCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedInTimeTaskPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedNotInTimeTaskLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedNotInTimeTaskCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.FinishedNotInTimeTaskPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.NotPerformedTaskLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.NotPerformedTaskCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.NotPerformedTaskPercent = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalFinishedTaskLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalFinishedTaskCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProdplaceTaskGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ProdplaceNameTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ProductionPlaceLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProductionPlaceName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TakHeaderTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TaskFinishedTimeHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskEstimatedTimeHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskStatusHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskToleranceHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskOrderNumberHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskProductNumberHeaderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskMainDataTableLayout = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TaskNameLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskName = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskScheduleLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaskSchedule = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TakDetailTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtasksHeaderTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedTaskStatisticTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdplaceNameTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TakHeaderTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskMainDataTableLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportDetailBand
            // 
            this.ReportDetailBand.Expanded = true;
            this.ReportDetailBand.HeightF = 0F;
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
            this.FooterPageLabel.StylePriority.UseFont = false;
            // 
            // FooterSolvilioLogo
            // 
            this.FooterSolvilioLogo.StylePriority.UseBackColor = false;
            // 
            // FooterLine
            // 
            this.FooterLine.StylePriority.UseForeColor = false;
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
            // HeaderDttypeGroupSelection
            // 
            this.HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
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
            this.HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTaskSelection
            // 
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
            // OTDetailReport
            // 
            this.OTDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ProdplaceTaskDetail,
            this.TaskEntitiesDetailReport,
            this.ProdplaceGroupHeader,
            this.ProdplaceGroupFooter,
            this.ProdplaceTaskGroupHeader});
            this.OTDetailReport.DataMember = "Operator_Tasks_Data_per_PP";
            this.OTDetailReport.DataSource = this.dataSource;
            this.OTDetailReport.Dpi = 254F;
            this.OTDetailReport.Level = 0;
            this.OTDetailReport.Name = "OTDetailReport";
            this.OTDetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLast;
            this.OTDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // ProdplaceTaskDetail
            // 
            this.ProdplaceTaskDetail.Dpi = 254F;
            this.ProdplaceTaskDetail.HeightF = 0F;
            this.ProdplaceTaskDetail.Name = "ProdplaceTaskDetail";
            // 
            // TaskEntitiesDetailReport
            // 
            this.TaskEntitiesDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TaskEntityDetail,
            this.SubtaskEntitiesDetailReport});
            this.TaskEntitiesDetailReport.DataMember = "Operator_Tasks_Data_per_PP.OT_PP_Individual_Task_Data";
            this.TaskEntitiesDetailReport.DataSource = this.dataSource;
            this.TaskEntitiesDetailReport.Dpi = 254F;
            this.TaskEntitiesDetailReport.Level = 0;
            this.TaskEntitiesDetailReport.Name = "TaskEntitiesDetailReport";
            this.TaskEntitiesDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // TaskEntityDetail
            // 
            this.TaskEntityDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TakDetailTableLayout});
            this.TaskEntityDetail.Dpi = 254F;
            this.TaskEntityDetail.HeightF = 66.14584F;
            this.TaskEntityDetail.Name = "TaskEntityDetail";
            // 
            // TakDetailTableLayout
            // 
            this.TakDetailTableLayout.Dpi = 254F;
            this.TakDetailTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.TakDetailTableLayout.Name = "TakDetailTableLayout";
            this.TakDetailTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.TakDetailTableLayout.SizeF = new System.Drawing.SizeF(1750F, 63.5F);
            this.TakDetailTableLayout.StylePriority.UseBorderColor = false;
            this.TakDetailTableLayout.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TaskFinishedTime,
            this.TaskEstimatedTime,
            this.TaskStatus,
            this.TaskTolerance,
            this.TaskOrderNumber,
            this.TaskProductNumber});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // TaskFinishedTime
            // 
            this.TaskFinishedTime.Dpi = 254F;
            this.TaskFinishedTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Finished_Time]")});
            this.TaskFinishedTime.Name = "TaskFinishedTime";
            this.TaskFinishedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskFinishedTime.StyleName = "MainFont";
            this.TaskFinishedTime.StylePriority.UsePadding = false;
            this.TaskFinishedTime.Weight = 1.1291287708687847D;
            // 
            // TaskEstimatedTime
            // 
            this.TaskEstimatedTime.Dpi = 254F;
            this.TaskEstimatedTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IsNull([OT_PP_Estimated_Time], \'-\')")});
            this.TaskEstimatedTime.Name = "TaskEstimatedTime";
            this.TaskEstimatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskEstimatedTime.StyleName = "MainFont";
            this.TaskEstimatedTime.StylePriority.UsePadding = false;
            this.TaskEstimatedTime.StylePriority.UseTextAlignment = false;
            this.TaskEstimatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.TaskEstimatedTime.Weight = 1.1142851351430797D;
            // 
            // TaskStatus
            // 
            this.TaskStatus.Dpi = 254F;
            this.TaskStatus.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Status]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([OT_PP_Is_Not_Performed], \'#203D44\', [OT_PP_Is_Finished_Not_In_Time], \'Red\'" +
                    ", \'Green\')")});
            this.TaskStatus.Name = "TaskStatus";
            this.TaskStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskStatus.StyleName = "MainFont";
            this.TaskStatus.StylePriority.UseForeColor = false;
            this.TaskStatus.StylePriority.UsePadding = false;
            this.TaskStatus.Weight = 1.1728320889486545D;
            // 
            // TaskTolerance
            // 
            this.TaskTolerance.Dpi = 254F;
            this.TaskTolerance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([OT_PP_Is_Not_Performed] || [OT_PP_Is_Without_Tolerance], \'-\', [OT_PP_Is_Wi" +
                    "thin_Tolerance], \'c_Yes\', \'c_No\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([OT_PP_Is_Not_Performed] || [OT_PP_Is_Without_Tolerance], \'#203D44\', [O" +
                    "T_PP_Is_Within_Tolerance], \'Green\', \'Red\')")});
            this.TaskTolerance.Name = "TaskTolerance";
            this.TaskTolerance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskTolerance.StyleName = "MainFont";
            this.TaskTolerance.StylePriority.UseForeColor = false;
            this.TaskTolerance.StylePriority.UsePadding = false;
            this.TaskTolerance.StylePriority.UseTextAlignment = false;
            this.TaskTolerance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskTolerance.Weight = 0.71417573143305459D;
            // 
            // TaskOrderNumber
            // 
            this.TaskOrderNumber.Dpi = 254F;
            this.TaskOrderNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Order_No]")});
            this.TaskOrderNumber.Name = "TaskOrderNumber";
            this.TaskOrderNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskOrderNumber.StyleName = "MainFont";
            this.TaskOrderNumber.StylePriority.UsePadding = false;
            this.TaskOrderNumber.Weight = 0.95003399631249162D;
            // 
            // TaskProductNumber
            // 
            this.TaskProductNumber.Dpi = 254F;
            this.TaskProductNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Product_No]")});
            this.TaskProductNumber.Name = "TaskProductNumber";
            this.TaskProductNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskProductNumber.StyleName = "MainFont";
            this.TaskProductNumber.StylePriority.UsePadding = false;
            this.TaskProductNumber.Weight = 0.91954427729393481D;
            // 
            // SubtaskEntitiesDetailReport
            // 
            this.SubtaskEntitiesDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SubtaskEntityDetail,
            this.SubtaskGroupHeader,
            this.GroupFooter1});
            this.SubtaskEntitiesDetailReport.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.SubtaskEntitiesDetailReport.DataMember = "Operator_Tasks_Data_per_PP.OT_PP_Individual_Task_Data.OT_PP_Subtasks_Data";
            this.SubtaskEntitiesDetailReport.DataSource = this.dataSource;
            this.SubtaskEntitiesDetailReport.Dpi = 254F;
            this.SubtaskEntitiesDetailReport.Level = 0;
            this.SubtaskEntitiesDetailReport.Name = "SubtaskEntitiesDetailReport";
            this.SubtaskEntitiesDetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // SubtaskEntityDetail
            // 
            this.SubtaskEntityDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskDetailPanelLayout});
            this.SubtaskEntityDetail.Dpi = 254F;
            this.SubtaskEntityDetail.HeightF = 373.3327F;
            this.SubtaskEntityDetail.KeepTogether = true;
            this.SubtaskEntityDetail.Name = "SubtaskEntityDetail";
            this.SubtaskEntityDetail.OddStyleName = "OddRowStyle";
            this.SubtaskEntityDetail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OT_PP_Ots_Subtask_Sequence_No", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // SubtaskDetailPanelLayout
            // 
            this.SubtaskDetailPanelLayout.CanShrink = true;
            this.SubtaskDetailPanelLayout.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel8,
            this.SubtaskResultInTolerance,
            this.SubtaskName});
            this.SubtaskDetailPanelLayout.Dpi = 254F;
            this.SubtaskDetailPanelLayout.LocationFloat = new DevExpress.Utils.PointFloat(648.421F, 0F);
            this.SubtaskDetailPanelLayout.Name = "SubtaskDetailPanelLayout";
            this.SubtaskDetailPanelLayout.SizeF = new System.Drawing.SizeF(1093.493F, 373.3327F);
            // 
            // xrPanel8
            // 
            this.xrPanel8.CanShrink = true;
            this.xrPanel8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel13,
            this.xrPanel12,
            this.xrPanel11,
            this.xrPanel10,
            this.xrPanel9,
            this.xrPanel7});
            this.xrPanel8.Dpi = 254F;
            this.xrPanel8.LocationFloat = new DevExpress.Utils.PointFloat(550.3773F, 2.434283F);
            this.xrPanel8.Name = "xrPanel8";
            this.xrPanel8.SizeF = new System.Drawing.SizeF(283.0015F, 372.1452F);
            // 
            // xrPanel13
            // 
            this.xrPanel13.CanShrink = true;
            this.xrPanel13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskNumericResult});
            this.xrPanel13.Dpi = 254F;
            this.xrPanel13.LocationFloat = new DevExpress.Utils.PointFloat(6.234762F, 304.2711F);
            this.xrPanel13.Name = "xrPanel13";
            this.xrPanel13.SizeF = new System.Drawing.SizeF(276.7667F, 60.85416F);
            // 
            // SubtaskNumericResult
            // 
            this.SubtaskNumericResult.CanShrink = true;
            this.SubtaskNumericResult.Dpi = 254F;
            this.SubtaskNumericResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_ResultNumeric]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[OT_PP_Ots_Subtask_Result_Type]==2")});
            this.SubtaskNumericResult.LocationFloat = new DevExpress.Utils.PointFloat(2.855123F, 0F);
            this.SubtaskNumericResult.Name = "SubtaskNumericResult";
            this.SubtaskNumericResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskNumericResult.SizeF = new System.Drawing.SizeF(273.9116F, 60.85419F);
            this.SubtaskNumericResult.StylePriority.UsePadding = false;
            this.SubtaskNumericResult.TextFormatString = "{0:n2}";
            // 
            // xrPanel12
            // 
            this.xrPanel12.CanShrink = true;
            this.xrPanel12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskTextResult});
            this.xrPanel12.Dpi = 254F;
            this.xrPanel12.LocationFloat = new DevExpress.Utils.PointFloat(6.234762F, 243.417F);
            this.xrPanel12.Name = "xrPanel12";
            this.xrPanel12.SizeF = new System.Drawing.SizeF(276.7667F, 60.85416F);
            // 
            // SubtaskTextResult
            // 
            this.SubtaskTextResult.CanShrink = true;
            this.SubtaskTextResult.Dpi = 254F;
            this.SubtaskTextResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_ResultText]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[OT_PP_Ots_Subtask_Result_Type]== 3")});
            this.SubtaskTextResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubtaskTextResult.Name = "SubtaskTextResult";
            this.SubtaskTextResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskTextResult.SizeF = new System.Drawing.SizeF(276.7667F, 60.85417F);
            this.SubtaskTextResult.StylePriority.UsePadding = false;
            // 
            // xrPanel11
            // 
            this.xrPanel11.CanShrink = true;
            this.xrPanel11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskDateTimeResult});
            this.xrPanel11.Dpi = 254F;
            this.xrPanel11.LocationFloat = new DevExpress.Utils.PointFloat(6.234762F, 182.5628F);
            this.xrPanel11.Name = "xrPanel11";
            this.xrPanel11.SizeF = new System.Drawing.SizeF(276.7667F, 60.8541F);
            // 
            // SubtaskDateTimeResult
            // 
            this.SubtaskDateTimeResult.CanShrink = true;
            this.SubtaskDateTimeResult.Dpi = 254F;
            this.SubtaskDateTimeResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_ResultDateTime]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[OT_PP_Ots_Subtask_Result_Type]== 5")});
            this.SubtaskDateTimeResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubtaskDateTimeResult.Name = "SubtaskDateTimeResult";
            this.SubtaskDateTimeResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskDateTimeResult.SizeF = new System.Drawing.SizeF(276.7667F, 60.85409F);
            this.SubtaskDateTimeResult.StylePriority.UsePadding = false;
            // 
            // xrPanel10
            // 
            this.xrPanel10.CanShrink = true;
            this.xrPanel10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskBooleanResult});
            this.xrPanel10.Dpi = 254F;
            this.xrPanel10.LocationFloat = new DevExpress.Utils.PointFloat(6.234762F, 121.7083F);
            this.xrPanel10.Name = "xrPanel10";
            this.xrPanel10.SizeF = new System.Drawing.SizeF(276.7667F, 60.85433F);
            // 
            // SubtaskBooleanResult
            // 
            this.SubtaskBooleanResult.CanShrink = true;
            this.SubtaskBooleanResult.Dpi = 254F;
            this.SubtaskBooleanResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_ResultBoolean]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[OT_PP_Ots_Subtask_Result_Type]== 4")});
            this.SubtaskBooleanResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubtaskBooleanResult.Name = "SubtaskBooleanResult";
            this.SubtaskBooleanResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskBooleanResult.SizeF = new System.Drawing.SizeF(276.7667F, 60.85433F);
            this.SubtaskBooleanResult.StylePriority.UsePadding = false;
            // 
            // xrPanel9
            // 
            this.xrPanel9.CanShrink = true;
            this.xrPanel9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtaskDateResult});
            this.xrPanel9.Dpi = 254F;
            this.xrPanel9.LocationFloat = new DevExpress.Utils.PointFloat(6.234762F, 60.85417F);
            this.xrPanel9.Name = "xrPanel9";
            this.xrPanel9.SizeF = new System.Drawing.SizeF(276.7667F, 60.85424F);
            // 
            // SubtaskDateResult
            // 
            this.SubtaskDateResult.CanShrink = true;
            this.SubtaskDateResult.Dpi = 254F;
            this.SubtaskDateResult.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_ResultDate]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[OT_PP_Ots_Subtask_Result_Type]== 1")});
            this.SubtaskDateResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.SubtaskDateResult.Name = "SubtaskDateResult";
            this.SubtaskDateResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskDateResult.SizeF = new System.Drawing.SizeF(276.7667F, 60.85432F);
            this.SubtaskDateResult.StylePriority.UsePadding = false;
            this.SubtaskDateResult.TextFormatString = "{0:yyyy-MM-dd}";
            // 
            // xrPanel7
            // 
            this.xrPanel7.CanShrink = true;
            this.xrPanel7.Dpi = 254F;
            this.xrPanel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel7.Name = "xrPanel7";
            this.xrPanel7.SizeF = new System.Drawing.SizeF(283.0015F, 60.85416F);
            // 
            // SubtaskResultInTolerance
            // 
            this.SubtaskResultInTolerance.CanShrink = true;
            this.SubtaskResultInTolerance.Dpi = 254F;
            this.SubtaskResultInTolerance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_Tolerance_Status]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([OT_PP_Ots_Is_Not_Performed] || [OT_PP_Ots_Is_Without_Tolerance], \'#203D44\'" +
                    ", [OT_PP_Ots_Is_Within_Tolerance], \'Green\', \'Red\')")});
            this.SubtaskResultInTolerance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.SubtaskResultInTolerance.LocationFloat = new DevExpress.Utils.PointFloat(834.5485F, 2.434283F);
            this.SubtaskResultInTolerance.Name = "SubtaskResultInTolerance";
            this.SubtaskResultInTolerance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskResultInTolerance.SizeF = new System.Drawing.SizeF(258.9438F, 60.85425F);
            this.SubtaskResultInTolerance.StyleName = "MainFont";
            this.SubtaskResultInTolerance.StylePriority.UseForeColor = false;
            this.SubtaskResultInTolerance.StylePriority.UsePadding = false;
            this.SubtaskResultInTolerance.StylePriority.UseTextAlignment = false;
            this.SubtaskResultInTolerance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // SubtaskName
            // 
            this.SubtaskName.CanShrink = true;
            this.SubtaskName.Dpi = 254F;
            this.SubtaskName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Ots_Name]")});
            this.SubtaskName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.434283F);
            this.SubtaskName.Name = "SubtaskName";
            this.SubtaskName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskName.SizeF = new System.Drawing.SizeF(550.3773F, 60.85425F);
            this.SubtaskName.StyleName = "MainFont";
            this.SubtaskName.StylePriority.UsePadding = false;
            // 
            // SubtaskGroupHeader
            // 
            this.SubtaskGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SubtasksHeaderTableLayout});
            this.SubtaskGroupHeader.Dpi = 254F;
            this.SubtaskGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.SubtaskGroupHeader.HeightF = 60.85417F;
            this.SubtaskGroupHeader.Name = "SubtaskGroupHeader";
            this.SubtaskGroupHeader.RepeatEveryPage = true;
            // 
            // SubtasksHeaderTableLayout
            // 
            this.SubtasksHeaderTableLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.SubtasksHeaderTableLayout.Dpi = 254F;
            this.SubtasksHeaderTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(329.3293F, 0F);
            this.SubtasksHeaderTableLayout.Name = "SubtasksHeaderTableLayout";
            this.SubtasksHeaderTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.SubtasksHeaderTableLayout.SizeF = new System.Drawing.SizeF(1420.471F, 60.85417F);
            this.SubtasksHeaderTableLayout.StylePriority.UseBackColor = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SubtasksLabel,
            this.SubtaskNameHeaderLabel,
            this.SubtaskResultHeaderLabel,
            this.SubtaskResultInToleranceHeaderLabel});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // SubtasksLabel
            // 
            this.SubtasksLabel.Dpi = 254F;
            this.SubtasksLabel.Name = "SubtasksLabel";
            this.SubtasksLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtasksLabel.StyleName = "MainBoldFont";
            this.SubtasksLabel.StylePriority.UsePadding = false;
            this.SubtasksLabel.Text = "c_Subtasks";
            this.SubtasksLabel.Weight = 0.92572262876084789D;
            // 
            // SubtaskNameHeaderLabel
            // 
            this.SubtaskNameHeaderLabel.Dpi = 254F;
            this.SubtaskNameHeaderLabel.Name = "SubtaskNameHeaderLabel";
            this.SubtaskNameHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskNameHeaderLabel.StyleName = "MainBoldFont";
            this.SubtaskNameHeaderLabel.StylePriority.UsePadding = false;
            this.SubtaskNameHeaderLabel.Text = "c_Name";
            this.SubtaskNameHeaderLabel.Weight = 1.5790038926614798D;
            // 
            // SubtaskResultHeaderLabel
            // 
            this.SubtaskResultHeaderLabel.Dpi = 254F;
            this.SubtaskResultHeaderLabel.Name = "SubtaskResultHeaderLabel";
            this.SubtaskResultHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskResultHeaderLabel.StyleName = "MainBoldFont";
            this.SubtaskResultHeaderLabel.StylePriority.UsePadding = false;
            this.SubtaskResultHeaderLabel.Text = "c_Result";
            this.SubtaskResultHeaderLabel.Weight = 0.79496611775972492D;
            // 
            // SubtaskResultInToleranceHeaderLabel
            // 
            this.SubtaskResultInToleranceHeaderLabel.Dpi = 254F;
            this.SubtaskResultInToleranceHeaderLabel.Name = "SubtaskResultInToleranceHeaderLabel";
            this.SubtaskResultInToleranceHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.SubtaskResultInToleranceHeaderLabel.StyleName = "MainBoldFont";
            this.SubtaskResultInToleranceHeaderLabel.StylePriority.UsePadding = false;
            this.SubtaskResultInToleranceHeaderLabel.Text = "c_WithinTolerance";
            this.SubtaskResultInToleranceHeaderLabel.Weight = 0.76320165582338755D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooter1.HeightF = 12.93752F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.Empty;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(133)))));
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // ProdplaceGroupHeader
            // 
            this.ProdplaceGroupHeader.Dpi = 254F;
            this.ProdplaceGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OT_PP_PPName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ProdplaceGroupHeader.HeightF = 0F;
            this.ProdplaceGroupHeader.KeepTogether = true;
            this.ProdplaceGroupHeader.Level = 1;
            this.ProdplaceGroupHeader.Name = "ProdplaceGroupHeader";
            // 
            // ProdplaceGroupFooter
            // 
            this.ProdplaceGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TaskSummaryLabel,
            this.FinishedTaskStatisticTableLayout,
            this.xrTable8});
            this.ProdplaceGroupFooter.Dpi = 254F;
            this.ProdplaceGroupFooter.HeightF = 670.5833F;
            this.ProdplaceGroupFooter.KeepTogether = true;
            this.ProdplaceGroupFooter.Level = 1;
            this.ProdplaceGroupFooter.Name = "ProdplaceGroupFooter";
            // 
            // TaskSummaryLabel
            // 
            this.TaskSummaryLabel.Dpi = 254F;
            this.TaskSummaryLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 49.43578F);
            this.TaskSummaryLabel.Name = "TaskSummaryLabel";
            this.TaskSummaryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TaskSummaryLabel.SizeF = new System.Drawing.SizeF(486.8333F, 58.42F);
            this.TaskSummaryLabel.StyleName = "MainMediumBoldFont";
            this.TaskSummaryLabel.Text = "c_TaskSummary";
            // 
            // FinishedTaskStatisticTableLayout
            // 
            this.FinishedTaskStatisticTableLayout.Dpi = 254F;
            this.FinishedTaskStatisticTableLayout.KeepTogether = true;
            this.FinishedTaskStatisticTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0F, 123.7308F);
            this.FinishedTaskStatisticTableLayout.Name = "FinishedTaskStatisticTableLayout";
            this.FinishedTaskStatisticTableLayout.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.FinishedTaskStatisticTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow10});
            this.FinishedTaskStatisticTableLayout.SizeF = new System.Drawing.SizeF(1750F, 291.0416F);
            this.FinishedTaskStatisticTableLayout.StylePriority.UsePadding = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell78});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StyleName = "TableHeaderStyle";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = "c_Status";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell76.Weight = 1.4973044206986111D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Dpi = 254F;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.StyleName = "TableHeaderStyle";
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.Text = "c_NoTasks";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell77.Weight = 0.7752000973781052D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Dpi = 254F;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.StyleName = "TableHeaderStyle";
            this.xrTableCell78.StylePriority.UseTextAlignment = false;
            this.xrTableCell78.Text = "c_PerTasks";
            this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell78.Weight = 4.7512044157477655D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FinishedTaskLabel,
            this.FinishedTaskCount,
            this.FinishedTaskPercent,
            this.FinishedTaskWhereOfLabel,
            this.FinishedInTimeTaskLabel,
            this.FinishedInTimeTaskCount,
            this.FinishedInTimeTaskPercent});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // FinishedTaskLabel
            // 
            this.FinishedTaskLabel.Dpi = 254F;
            this.FinishedTaskLabel.Name = "FinishedTaskLabel";
            this.FinishedTaskLabel.RowSpan = 2;
            this.FinishedTaskLabel.Text = "c_Finished";
            this.FinishedTaskLabel.Weight = 1.4973044206986111D;
            // 
            // FinishedTaskCount
            // 
            this.FinishedTaskCount.Dpi = 254F;
            this.FinishedTaskCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_Count])")});
            this.FinishedTaskCount.Name = "FinishedTaskCount";
            this.FinishedTaskCount.RowSpan = 2;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedTaskCount.Summary = xrSummary1;
            this.FinishedTaskCount.Weight = 0.7752000973781052D;
            // 
            // FinishedTaskPercent
            // 
            this.FinishedTaskPercent.Dpi = 254F;
            this.FinishedTaskPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_Count])/sumSum([OT_PP_Planned_Count])")});
            this.FinishedTaskPercent.Name = "FinishedTaskPercent";
            this.FinishedTaskPercent.RowSpan = 2;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedTaskPercent.Summary = xrSummary2;
            this.FinishedTaskPercent.TextFormatString = "{0:0.0%}";
            this.FinishedTaskPercent.Weight = 0.7274957881327355D;
            // 
            // FinishedTaskWhereOfLabel
            // 
            this.FinishedTaskWhereOfLabel.Dpi = 254F;
            this.FinishedTaskWhereOfLabel.Name = "FinishedTaskWhereOfLabel";
            this.FinishedTaskWhereOfLabel.RowSpan = 2;
            this.FinishedTaskWhereOfLabel.Text = "c_Whereof";
            this.FinishedTaskWhereOfLabel.Weight = 0.79932275743046091D;
            // 
            // FinishedInTimeTaskLabel
            // 
            this.FinishedInTimeTaskLabel.Dpi = 254F;
            this.FinishedInTimeTaskLabel.Name = "FinishedInTimeTaskLabel";
            this.FinishedInTimeTaskLabel.Text = "c_FinishedInTime";
            this.FinishedInTimeTaskLabel.Weight = 1.4236790526698455D;
            // 
            // FinishedInTimeTaskCount
            // 
            this.FinishedInTimeTaskCount.Dpi = 254F;
            this.FinishedInTimeTaskCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_in_Time_Count]) + \' \' + \'c_Tasks\'")});
            this.FinishedInTimeTaskCount.Name = "FinishedInTimeTaskCount";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedInTimeTaskCount.Summary = xrSummary3;
            this.FinishedInTimeTaskCount.Weight = 1.0212388712986626D;
            // 
            // FinishedInTimeTaskPercent
            // 
            this.FinishedInTimeTaskPercent.Dpi = 254F;
            this.FinishedInTimeTaskPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Finished_Count]) = 0, 0, sumSum([OT_PP_Finished_in_Time_Count])/sumSum([OT_PP_Finished_Count]))")});
            this.FinishedInTimeTaskPercent.Name = "FinishedInTimeTaskPercent";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedInTimeTaskPercent.Summary = xrSummary4;
            this.FinishedInTimeTaskPercent.TextFormatString = "{0:0.0%}";
            this.FinishedInTimeTaskPercent.Weight = 0.7794679462160606D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32,
            this.FinishedNotInTimeTaskLabel,
            this.FinishedNotInTimeTaskCount,
            this.FinishedNotInTimeTaskPercent});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.Weight = 1.4973044206986111D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 0.7752000973781052D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.Weight = 0.7274957881327355D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.Weight = 0.79932275743046091D;
            // 
            // FinishedNotInTimeTaskLabel
            // 
            this.FinishedNotInTimeTaskLabel.Dpi = 254F;
            this.FinishedNotInTimeTaskLabel.Name = "FinishedNotInTimeTaskLabel";
            this.FinishedNotInTimeTaskLabel.Text = "c_FinishedOutTime";
            this.FinishedNotInTimeTaskLabel.Weight = 1.4236790526698455D;
            // 
            // FinishedNotInTimeTaskCount
            // 
            this.FinishedNotInTimeTaskCount.Dpi = 254F;
            this.FinishedNotInTimeTaskCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Finished_not_in_Time_Count]) + \' \' + \'c_Tasks\'")});
            this.FinishedNotInTimeTaskCount.Name = "FinishedNotInTimeTaskCount";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedNotInTimeTaskCount.Summary = xrSummary5;
            this.FinishedNotInTimeTaskCount.Weight = 1.0212388712986626D;
            // 
            // FinishedNotInTimeTaskPercent
            // 
            this.FinishedNotInTimeTaskPercent.Dpi = 254F;
            this.FinishedNotInTimeTaskPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Finished_Count]) = 0, 0, sumSum([OT_PP_Finished_not_in_Time_Count])/sumSum([OT_PP_Finished_Count]))")});
            this.FinishedNotInTimeTaskPercent.Name = "FinishedNotInTimeTaskPercent";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.FinishedNotInTimeTaskPercent.Summary = xrSummary6;
            this.FinishedNotInTimeTaskPercent.TextFormatString = "{0:0.0%}";
            this.FinishedNotInTimeTaskPercent.Weight = 0.7794679462160606D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.NotPerformedTaskLabel,
            this.NotPerformedTaskCount,
            this.NotPerformedTaskPercent});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // NotPerformedTaskLabel
            // 
            this.NotPerformedTaskLabel.Dpi = 254F;
            this.NotPerformedTaskLabel.Name = "NotPerformedTaskLabel";
            this.NotPerformedTaskLabel.StyleName = "OddRowStyle";
            this.NotPerformedTaskLabel.Text = "c_FinishedNotPerformed";
            this.NotPerformedTaskLabel.Weight = 1.4973044206986111D;
            // 
            // NotPerformedTaskCount
            // 
            this.NotPerformedTaskCount.Dpi = 254F;
            this.NotPerformedTaskCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_not_Performed_Count])")});
            this.NotPerformedTaskCount.Name = "NotPerformedTaskCount";
            this.NotPerformedTaskCount.StyleName = "OddRowStyle";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.NotPerformedTaskCount.Summary = xrSummary7;
            this.NotPerformedTaskCount.Weight = 0.7752000973781052D;
            // 
            // NotPerformedTaskPercent
            // 
            this.NotPerformedTaskPercent.Dpi = 254F;
            this.NotPerformedTaskPercent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_not_Performed_Count])/sumSum([OT_PP_Planned_Count])")});
            this.NotPerformedTaskPercent.Name = "NotPerformedTaskPercent";
            this.NotPerformedTaskPercent.StyleName = "OddRowStyle";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.NotPerformedTaskPercent.Summary = xrSummary8;
            this.NotPerformedTaskPercent.TextFormatString = "{0:0.0%}";
            this.NotPerformedTaskPercent.Weight = 4.7512044157477655D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalFinishedTaskLabel,
            this.TotalFinishedTaskCount,
            this.xrTableCell45});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // TotalFinishedTaskLabel
            // 
            this.TotalFinishedTaskLabel.Dpi = 254F;
            this.TotalFinishedTaskLabel.Name = "TotalFinishedTaskLabel";
            this.TotalFinishedTaskLabel.StyleName = "TableFooterStyle";
            this.TotalFinishedTaskLabel.Text = "c_Total";
            this.TotalFinishedTaskLabel.Weight = 1.4973044206986111D;
            // 
            // TotalFinishedTaskCount
            // 
            this.TotalFinishedTaskCount.Dpi = 254F;
            this.TotalFinishedTaskCount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Planned_Count])")});
            this.TotalFinishedTaskCount.Name = "TotalFinishedTaskCount";
            this.TotalFinishedTaskCount.StyleName = "TableFooterStyle";
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.TotalFinishedTaskCount.Summary = xrSummary9;
            this.TotalFinishedTaskCount.Weight = 0.7752000973781052D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Dpi = 254F;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.StyleName = "TableFooterStyle";
            this.xrTableCell45.Weight = 4.7512044157477655D;
            // 
            // xrTable8
            // 
            this.xrTable8.Dpi = 254F;
            this.xrTable8.KeepTogether = true;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(2.107106F, 458.9164F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow16});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1559.52F, 211.6667F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell79,
            this.xrTableCell80});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "TableHeaderStyle";
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "c_Tolerance";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell19.Weight = 1.1432436633274838D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "TableHeaderStyle";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "c_NoTasks";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell20.Weight = 1.0126696977303309D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StyleName = "TableHeaderStyle";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "c_PerTasks";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell21.Weight = 0.84009574260748043D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Dpi = 254F;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StyleName = "TableHeaderStyle";
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.Text = "c_NoOfSubtasks";
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell79.Weight = 0.86886397584326548D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Dpi = 254F;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.StyleName = "TableHeaderStyle";
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.Text = "c_PartOfSubtasks";
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell80.Weight = 0.90281885928111134D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell51,
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.xrTableRow12.StylePriority.UsePadding = false;
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Dpi = 254F;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Text = "c_WithinTolerance";
            this.xrTableCell51.Weight = 1.1432436633274838D;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Dpi = 254F;
            this.xrTableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Individual_Task_Data][[OT_PP_Is_Within_Tolerance]].Count())")});
            this.xrTableCell52.Name = "xrTableCell52";
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell52.Summary = xrSummary10;
            this.xrTableCell52.Weight = 1.0126696977303309D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Dpi = 254F;
            this.xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Planned_With_Tolerance_Count]) = 0, 0, sumSum([OT_PP_Individual_Task_Data][[OT_PP_Is_Within_Tolerance]].Count())/sumSum(" +
                    "[OT_PP_Planned_With_Tolerance_Count]))")});
            this.xrTableCell53.Name = "xrTableCell53";
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell53.Summary = xrSummary11;
            this.xrTableCell53.TextFormatString = "{0:0.0%}";
            this.xrTableCell53.Weight = 0.84009574260748043D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Dpi = 254F;
            this.xrTableCell54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_Data][[OT_PP_Ots_Is_Withi" +
                    "n_Tolerance]].Count()))")});
            this.xrTableCell54.Name = "xrTableCell54";
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell54.Summary = xrSummary12;
            this.xrTableCell54.Weight = 0.8688639758432655D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Dpi = 254F;
            this.xrTableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_With_Tolerance_Count])) = 0, 0, sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_Data][[OT_PP_Ots_Is_Withi" +
                    "n_Tolerance]].Count()))/sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_" +
                    "With_Tolerance_Count])))")});
            this.xrTableCell55.Name = "xrTableCell55";
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell55.Summary = xrSummary13;
            this.xrTableCell55.TextFormatString = "{0:0.0%}";
            this.xrTableCell55.Weight = 0.9028188592811113D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell56,
            this.xrTableCell57,
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell60});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.xrTableRow13.StylePriority.UsePadding = false;
            this.xrTableRow13.Weight = 1D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Dpi = 254F;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "c_OutOfTolerance";
            this.xrTableCell56.Weight = 1.1432436633274838D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Dpi = 254F;
            this.xrTableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Individual_Task_Data][[OT_PP_Is_Out_Tolerance]].Count())")});
            this.xrTableCell57.Name = "xrTableCell57";
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell57.Summary = xrSummary14;
            this.xrTableCell57.Weight = 1.0126696977303309D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Dpi = 254F;
            this.xrTableCell58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Planned_With_Tolerance_Count]) = 0, 0, sumSum([OT_PP_Individual_Task_Data][[OT_PP_Is_Out_Tolerance]].Count())/sumSum([OT" +
                    "_PP_Planned_With_Tolerance_Count]))")});
            this.xrTableCell58.Name = "xrTableCell58";
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell58.Summary = xrSummary15;
            this.xrTableCell58.TextFormatString = "{0:0.0%}";
            this.xrTableCell58.Weight = 0.84009574260748043D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Dpi = 254F;
            this.xrTableCell59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_Data][[OT_PP_Ots_Is_Out_T" +
                    "olerance]].Count()))")});
            this.xrTableCell59.Name = "xrTableCell59";
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell59.Summary = xrSummary16;
            this.xrTableCell59.Weight = 0.86886397584326548D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Dpi = 254F;
            this.xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif(sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_With_Tolerance_Count])) = 0, 0, sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_Data][[OT_PP_Ots_Is_Out_T" +
                    "olerance]].Count()))/sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_Wit" +
                    "h_Tolerance_Count])))")});
            this.xrTableCell60.Name = "xrTableCell60";
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell60.Summary = xrSummary17;
            this.xrTableCell60.TextFormatString = "{0:0.0%}";
            this.xrTableCell60.Weight = 0.9028188592811113D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.xrTableRow16.StyleName = "TableFooterStyle";
            this.xrTableRow16.StylePriority.UsePadding = false;
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Dpi = 254F;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StyleName = "TableFooterStyle";
            this.xrTableCell71.Text = "c_Total";
            this.xrTableCell71.Weight = 1.1432436633274838D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Dpi = 254F;
            this.xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Planned_With_Tolerance_Count])")});
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.StyleName = "TableFooterStyle";
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell72.Summary = xrSummary18;
            this.xrTableCell72.Weight = 1.0126696977303309D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.StyleName = "TableFooterStyle";
            this.xrTableCell73.Weight = 0.84009574260748043D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([OT_PP_Individual_Task_Data].Sum([OT_PP_Subtasks_With_Tolerance_Data].Co" +
                    "unt()))")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StyleName = "TableFooterStyle";
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell74.Summary = xrSummary19;
            this.xrTableCell74.Weight = 0.8688639758432655D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Dpi = 254F;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StyleName = "TableFooterStyle";
            this.xrTableCell75.Weight = 0.9028188592811113D;
            // 
            // ProdplaceTaskGroupHeader
            // 
            this.ProdplaceTaskGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ProdplaceNameTableLayout,
            this.TakHeaderTableLayout,
            this.TaskMainDataTableLayout});
            this.ProdplaceTaskGroupHeader.Dpi = 254F;
            this.ProdplaceTaskGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("OT_PP_OTName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ProdplaceTaskGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.ProdplaceTaskGroupHeader.HeightF = 317.5001F;
            this.ProdplaceTaskGroupHeader.KeepTogether = true;
            this.ProdplaceTaskGroupHeader.Name = "ProdplaceTaskGroupHeader";
            this.ProdplaceTaskGroupHeader.RepeatEveryPage = true;
            // 
            // ProdplaceNameTableLayout
            // 
            this.ProdplaceNameTableLayout.Dpi = 254F;
            this.ProdplaceNameTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(2.107106F, 59.39584F);
            this.ProdplaceNameTableLayout.Name = "ProdplaceNameTableLayout";
            this.ProdplaceNameTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.ProdplaceNameTableLayout.SizeF = new System.Drawing.SizeF(1314.444F, 66.14584F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ProductionPlaceLabel,
            this.ProductionPlaceName});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // ProductionPlaceLabel
            // 
            this.ProductionPlaceLabel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(133)))));
            this.ProductionPlaceLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ProductionPlaceLabel.BorderWidth = 2F;
            this.ProductionPlaceLabel.Dpi = 254F;
            this.ProductionPlaceLabel.Name = "ProductionPlaceLabel";
            this.ProductionPlaceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 10, 0, 254F);
            this.ProductionPlaceLabel.StyleName = "MainBigBoldFont";
            this.ProductionPlaceLabel.StylePriority.UseBorderColor = false;
            this.ProductionPlaceLabel.StylePriority.UseBorders = false;
            this.ProductionPlaceLabel.StylePriority.UsePadding = false;
            this.ProductionPlaceLabel.Text = "c_ProductionPlace";
            this.ProductionPlaceLabel.Weight = 0.69646183679295873D;
            // 
            // ProductionPlaceName
            // 
            this.ProductionPlaceName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(118)))), ((int)(((byte)(133)))));
            this.ProductionPlaceName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ProductionPlaceName.BorderWidth = 2F;
            this.ProductionPlaceName.Dpi = 254F;
            this.ProductionPlaceName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_PPName]")});
            this.ProductionPlaceName.Name = "ProductionPlaceName";
            this.ProductionPlaceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 10, 0, 254F);
            this.ProductionPlaceName.StyleName = "MainBigFont";
            this.ProductionPlaceName.StylePriority.UseBorderColor = false;
            this.ProductionPlaceName.StylePriority.UseBorders = false;
            this.ProductionPlaceName.StylePriority.UseBorderWidth = false;
            this.ProductionPlaceName.StylePriority.UsePadding = false;
            this.ProductionPlaceName.Weight = 1.1921512643302481D;
            // 
            // TakHeaderTableLayout
            // 
            this.TakHeaderTableLayout.Dpi = 254F;
            this.TakHeaderTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0.4009528F, 230.1876F);
            this.TakHeaderTableLayout.Name = "TakHeaderTableLayout";
            this.TakHeaderTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.TakHeaderTableLayout.SizeF = new System.Drawing.SizeF(1749.4F, 87.31248F);
            this.TakHeaderTableLayout.StyleName = "TableHeaderStyle";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TaskFinishedTimeHeaderLabel,
            this.TaskEstimatedTimeHeaderLabel,
            this.TaskStatusHeaderLabel,
            this.TaskToleranceHeaderLabel,
            this.TaskOrderNumberHeaderLabel,
            this.TaskProductNumberHeaderLabel});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // TaskFinishedTimeHeaderLabel
            // 
            this.TaskFinishedTimeHeaderLabel.Dpi = 254F;
            this.TaskFinishedTimeHeaderLabel.Name = "TaskFinishedTimeHeaderLabel";
            this.TaskFinishedTimeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskFinishedTimeHeaderLabel.Text = "c_FinishedTime";
            this.TaskFinishedTimeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskFinishedTimeHeaderLabel.Weight = 0.56006205976238036D;
            // 
            // TaskEstimatedTimeHeaderLabel
            // 
            this.TaskEstimatedTimeHeaderLabel.Dpi = 254F;
            this.TaskEstimatedTimeHeaderLabel.Name = "TaskEstimatedTimeHeaderLabel";
            this.TaskEstimatedTimeHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskEstimatedTimeHeaderLabel.Text = "c_EstimatedTime";
            this.TaskEstimatedTimeHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskEstimatedTimeHeaderLabel.Weight = 0.55902999419505889D;
            // 
            // TaskStatusHeaderLabel
            // 
            this.TaskStatusHeaderLabel.Dpi = 254F;
            this.TaskStatusHeaderLabel.Name = "TaskStatusHeaderLabel";
            this.TaskStatusHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskStatusHeaderLabel.Text = "c_Status";
            this.TaskStatusHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskStatusHeaderLabel.Weight = 0.58840192987629949D;
            // 
            // TaskToleranceHeaderLabel
            // 
            this.TaskToleranceHeaderLabel.Dpi = 254F;
            this.TaskToleranceHeaderLabel.Name = "TaskToleranceHeaderLabel";
            this.TaskToleranceHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskToleranceHeaderLabel.Text = "c_WithinTolerance";
            this.TaskToleranceHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskToleranceHeaderLabel.Weight = 0.35829784713020985D;
            // 
            // TaskOrderNumberHeaderLabel
            // 
            this.TaskOrderNumberHeaderLabel.Dpi = 254F;
            this.TaskOrderNumberHeaderLabel.Name = "TaskOrderNumberHeaderLabel";
            this.TaskOrderNumberHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskOrderNumberHeaderLabel.Text = "c_OrderNumber";
            this.TaskOrderNumberHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskOrderNumberHeaderLabel.Weight = 0.47662597990574409D;
            // 
            // TaskProductNumberHeaderLabel
            // 
            this.TaskProductNumberHeaderLabel.Dpi = 254F;
            this.TaskProductNumberHeaderLabel.Name = "TaskProductNumberHeaderLabel";
            this.TaskProductNumberHeaderLabel.StylePriority.UseTextAlignment = false;
            this.TaskProductNumberHeaderLabel.Text = "c_ProductNumber";
            this.TaskProductNumberHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.TaskProductNumberHeaderLabel.Weight = 0.45758239286409497D;
            // 
            // TaskMainDataTableLayout
            // 
            this.TaskMainDataTableLayout.Dpi = 254F;
            this.TaskMainDataTableLayout.LocationFloat = new DevExpress.Utils.PointFloat(0F, 161.396F);
            this.TaskMainDataTableLayout.Name = "TaskMainDataTableLayout";
            this.TaskMainDataTableLayout.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.TaskMainDataTableLayout.SizeF = new System.Drawing.SizeF(1750F, 58.20833F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TaskNameLabel,
            this.TaskName,
            this.TaskScheduleLabel,
            this.TaskSchedule});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // TaskNameLabel
            // 
            this.TaskNameLabel.Dpi = 254F;
            this.TaskNameLabel.Name = "TaskNameLabel";
            this.TaskNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskNameLabel.StyleName = "MainBoldFont";
            this.TaskNameLabel.StylePriority.UsePadding = false;
            this.TaskNameLabel.Text = "c_Task";
            this.TaskNameLabel.Weight = 0.45662092378126359D;
            // 
            // TaskName
            // 
            this.TaskName.Dpi = 254F;
            this.TaskName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_OTName]")});
            this.TaskName.Name = "TaskName";
            this.TaskName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskName.StylePriority.UsePadding = false;
            this.TaskName.Weight = 0.95890415466034383D;
            // 
            // TaskScheduleLabel
            // 
            this.TaskScheduleLabel.Dpi = 254F;
            this.TaskScheduleLabel.Name = "TaskScheduleLabel";
            this.TaskScheduleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskScheduleLabel.StyleName = "MainBoldFont";
            this.TaskScheduleLabel.StylePriority.UsePadding = false;
            this.TaskScheduleLabel.Text = "c_Schedule";
            this.TaskScheduleLabel.Weight = 0.49771696520062547D;
            // 
            // TaskSchedule
            // 
            this.TaskSchedule.Dpi = 254F;
            this.TaskSchedule.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OT_PP_Schedule_Type]")});
            this.TaskSchedule.Name = "TaskSchedule";
            this.TaskSchedule.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 10, 10, 254F);
            this.TaskSchedule.StylePriority.UsePadding = false;
            this.TaskSchedule.Weight = 1.1069282455985792D;
            // 
            // Report13b
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.ReportDetailBand,
            this.BasePageFooter,
            this.BasePageHeader,
            this.ReportHeader,
            this.OTDetailReport});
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
            this.Controls.SetChildIndex(this.OTDetailReport, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.BasePageHeader, 0);
            this.Controls.SetChildIndex(this.BasePageFooter, 0);
            this.Controls.SetChildIndex(this.ReportDetailBand, 0);
            this.Controls.SetChildIndex(this.bottomMarginBand, 0);
            this.Controls.SetChildIndex(this.topMarginBand, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TakDetailTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtasksHeaderTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishedTaskStatisticTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProdplaceNameTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TakHeaderTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskMainDataTableLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.DetailReportBand OTDetailReport;
        private DevExpress.XtraReports.UI.DetailBand ProdplaceTaskDetail;
        private DevExpress.XtraReports.UI.XRTable ProdplaceNameTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell ProductionPlaceLabel;
        private DevExpress.XtraReports.UI.XRTableCell ProductionPlaceName;
        private DevExpress.XtraReports.UI.DetailReportBand TaskEntitiesDetailReport;
        private DevExpress.XtraReports.UI.DetailBand TaskEntityDetail;

        private DevExpress.XtraReports.UI.DetailReportBand SubtaskEntitiesDetailReport;
        private DevExpress.XtraReports.UI.DetailBand SubtaskEntityDetail;
        private DevExpress.XtraReports.UI.XRTable TakHeaderTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell TaskFinishedTimeHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskEstimatedTimeHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskStatusHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskToleranceHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskOrderNumberHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskProductNumberHeaderLabel;
        private DevExpress.XtraReports.UI.XRTable TakDetailTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell TaskFinishedTime;
        private DevExpress.XtraReports.UI.XRTableCell TaskEstimatedTime;
        private DevExpress.XtraReports.UI.XRTableCell TaskStatus;
        private DevExpress.XtraReports.UI.XRTableCell TaskTolerance;
        private DevExpress.XtraReports.UI.XRTableCell TaskOrderNumber;
        private DevExpress.XtraReports.UI.XRTableCell TaskProductNumber;
        private DevExpress.XtraReports.UI.XRPanel SubtaskDetailPanelLayout;
        private DevExpress.XtraReports.UI.XRLabel SubtaskResultInTolerance;
        private DevExpress.XtraReports.UI.XRLabel SubtaskName;
        private DevExpress.XtraReports.UI.XRTable SubtasksHeaderTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell SubtasksLabel;
        private DevExpress.XtraReports.UI.XRTableCell SubtaskNameHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell SubtaskResultHeaderLabel;
        private DevExpress.XtraReports.UI.XRTableCell SubtaskResultInToleranceHeaderLabel;
        private DevExpress.XtraReports.UI.XRLabel SubtaskBooleanResult;
        private DevExpress.XtraReports.UI.XRLabel SubtaskDateResult;
        private DevExpress.XtraReports.UI.XRLabel SubtaskNumericResult;
        private DevExpress.XtraReports.UI.XRLabel SubtaskTextResult;
        private DevExpress.XtraReports.UI.XRTable TaskMainDataTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell TaskNameLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskName;
        private DevExpress.XtraReports.UI.XRTableCell TaskScheduleLabel;
        private DevExpress.XtraReports.UI.XRTableCell TaskSchedule;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel SubtaskDateTimeResult;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRPanel xrPanel13;
        private DevExpress.XtraReports.UI.XRPanel xrPanel12;
        private DevExpress.XtraReports.UI.XRPanel xrPanel11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel10;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.GroupHeaderBand ProdplaceGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand ProdplaceGroupFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand ProdplaceTaskGroupHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand SubtaskGroupHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel TaskSummaryLabel;
        private DevExpress.XtraReports.UI.XRTable FinishedTaskStatisticTableLayout;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell FinishedTaskLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedTaskCount;
        private DevExpress.XtraReports.UI.XRTableCell FinishedTaskPercent;
        private DevExpress.XtraReports.UI.XRTableCell FinishedTaskWhereOfLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedInTimeTaskLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedInTimeTaskCount;
        private DevExpress.XtraReports.UI.XRTableCell FinishedInTimeTaskPercent;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell FinishedNotInTimeTaskLabel;
        private DevExpress.XtraReports.UI.XRTableCell FinishedNotInTimeTaskCount;
        private DevExpress.XtraReports.UI.XRTableCell FinishedNotInTimeTaskPercent;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell NotPerformedTaskLabel;
        private DevExpress.XtraReports.UI.XRTableCell NotPerformedTaskCount;
        private DevExpress.XtraReports.UI.XRTableCell NotPerformedTaskPercent;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell TotalFinishedTaskLabel;
        private DevExpress.XtraReports.UI.XRTableCell TotalFinishedTaskCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
    }
}
