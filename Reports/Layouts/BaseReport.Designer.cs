namespace BRATAFEN.BL.Reports.Layouts
{
    using System.Drawing;

    partial class BaseReport
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.DataAccess.ObjectBinding.ObjectDataSource dataSource;
        protected DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        protected DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        protected DevExpress.XtraReports.UI.DetailBand ReportDetailBand;
        protected DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        protected DevExpress.XtraReports.UI.PageHeaderBand BasePageHeader;
        protected DevExpress.XtraReports.UI.PageFooterBand BasePageFooter;
        protected DevExpress.XtraReports.UI.XRLabel HeaderReportCode;
        protected DevExpress.XtraReports.UI.XRLabel HeaderReportName;
        protected DevExpress.XtraReports.UI.XRLabel HeaderTImeRangeLabel;
        protected DevExpress.XtraReports.UI.XRLabel HeaderPrintTime;
        protected DevExpress.XtraReports.UI.XRPictureBox CustomerLogo;
        protected DevExpress.XtraReports.UI.XRPanel ReportNamePanel;
        protected DevExpress.XtraReports.UI.XRLabel ReportNameCaption;
        protected DevExpress.XtraReports.UI.XRLabel ReportNameLabel;
        protected DevExpress.XtraReports.UI.XRLabel TimeRangeLabel;
        protected DevExpress.XtraReports.UI.XRLabel HeaderTImeRange;
        protected DevExpress.XtraReports.UI.XRPanel HeaderPanel;
        protected DevExpress.XtraReports.UI.XRPanel panelSite;
        protected DevExpress.XtraReports.UI.XRLabel HeaderSiteSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelDepartment;
        protected DevExpress.XtraReports.UI.XRLabel HeaderDepartmentSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelOS;
        protected DevExpress.XtraReports.UI.XRLabel HeaderOperatorStationSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelProdPlace;
        protected DevExpress.XtraReports.UI.XRLabel HeaderProdPlaceSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelOrder;
        protected DevExpress.XtraReports.UI.XRLabel HeaderOrderSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelProduct;
        protected DevExpress.XtraReports.UI.XRLabel HeaderArticleSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelTeam;
        protected DevExpress.XtraReports.UI.XRLabel HeaderTeamSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelTask;
        protected DevExpress.XtraReports.UI.XRLabel HeaderTaskSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelDTT;
        protected DevExpress.XtraReports.UI.XRLabel HeaderDttypeSelection;
        protected DevExpress.XtraReports.UI.XRPanel panelDTG;
        protected DevExpress.XtraReports.UI.XRLabel HeaderDttypeGroupSelection;
        protected DevExpress.XtraReports.UI.XRLine HeaderLine;
        protected DevExpress.XtraReports.UI.XRLabel PageTimeRangeLabel;
        protected DevExpress.XtraReports.UI.XRLabel PageTimeRange;
        protected DevExpress.XtraReports.UI.XRLine PageHeaderLine;
        protected DevExpress.XtraReports.UI.XRLine FooterLine;
        protected DevExpress.XtraReports.UI.XRLabel FooterNotesLabel;
        protected DevExpress.XtraReports.UI.XRLabel FooterNotes;
        protected DevExpress.XtraReports.UI.XRLabel FooterDateLabel;
        protected DevExpress.XtraReports.UI.XRLabel FooterDate;
        protected DevExpress.XtraReports.UI.XRLabel FooterPageLabel;
        protected DevExpress.XtraReports.UI.XRPageInfo FooterPageNo;
        protected DevExpress.XtraReports.UI.XRPictureBox FooterSolvilioLogo;
        protected DevExpress.XtraReports.UI.XRControlStyle StyleSelectedRow;
        protected DevExpress.XtraReports.UI.XRControlStyle HeaderFontColor;
        protected DevExpress.XtraReports.UI.XRControlStyle MainFont;
        protected DevExpress.XtraReports.UI.XRControlStyle TableHeaderStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle MainBoldFont;
        protected DevExpress.XtraReports.UI.XRControlStyle TableFooterStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle HudgeHeaderFont;
        protected DevExpress.XtraReports.UI.XRControlStyle BigHeaderFont;
        protected DevExpress.XtraReports.UI.XRControlStyle MainMediumBoldFont;
        protected DevExpress.XtraReports.UI.XRControlStyle BorderStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle XSmallMainFont;
        protected DevExpress.XtraReports.UI.XRControlStyle XXSmallMainFont;
        protected DevExpress.XtraReports.UI.XRControlStyle OddRowStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle MainBigBoldFont;
        protected DevExpress.XtraReports.UI.XRControlStyle MainBigFont;
        protected DevExpress.XtraReports.UI.XRControlStyle MainMediumFont;
        protected DevExpress.XtraReports.UI.XRControlStyle NoDataTextStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle ParameterLabelStyle;
        protected DevExpress.XtraReports.UI.XRControlStyle EvenRowStyle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRLabel panelSiteCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelDepartmentCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelOSCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelProdPlaceCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelOrderCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelProductCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelTeamCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelTaskCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelDTTCaption = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel panelDTGCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.dataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.BasePageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.BasePageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.HeaderReportCode = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTImeRangeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderPrintTime = new DevExpress.XtraReports.UI.XRLabel();
            this.CustomerLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ReportNamePanel = new DevExpress.XtraReports.UI.XRPanel();
            this.ReportNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TimeRangeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderTImeRange = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.panelSite = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderSiteSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelDepartment = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderDepartmentSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelOS = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderOperatorStationSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelProdPlace = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderProdPlaceSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelOrder = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderOrderSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelProduct = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderArticleSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelTeam = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderTeamSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelTask = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderTaskSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelDTT = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderDttypeSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.panelDTG = new DevExpress.XtraReports.UI.XRPanel();
            this.HeaderDttypeGroupSelection = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.PageTimeRangeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageTimeRange = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.FooterLine = new DevExpress.XtraReports.UI.XRLine();
            this.FooterNotesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterDate = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterPageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterPageNo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.FooterSolvilioLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.StyleSelectedRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderFontColor = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainBoldFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HudgeHeaderFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BigHeaderFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainMediumBoldFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BorderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XSmallMainFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XXSmallMainFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainBigBoldFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainBigFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.MainMediumFont = new DevExpress.XtraReports.UI.XRControlStyle();
            this.NoDataTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ParameterLabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand
            // 
            this.topMarginBand.Dpi = 254F;
            this.topMarginBand.HeightF = 150F;
            this.topMarginBand.Name = "topMarginBand";
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.Dpi = 254F;
            this.bottomMarginBand.HeightF = 150F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            // 
            // ReportDetailBand
            // 
            this.ReportDetailBand.Dpi = 254F;
            this.ReportDetailBand.HeightF = 0F;
            this.ReportDetailBand.Name = "ReportDetailBand";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HeaderReportCode,
            this.HeaderReportName,
            this.HeaderTImeRangeLabel,
            this.HeaderPrintTime,
            this.CustomerLogo,
            this.ReportNamePanel,
            this.TimeRangeLabel,
            this.HeaderTImeRange,
            this.HeaderPanel,
            this.HeaderLine});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 955F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // HeaderReportCode
            // 
            this.HeaderReportCode.Dpi = 254F;
            this.HeaderReportCode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Selection.Specification.Code]")});
            this.HeaderReportCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.2F);
            this.HeaderReportCode.Name = "HeaderReportCode";
            this.HeaderReportCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderReportCode.SizeF = new System.Drawing.SizeF(383.65F, 89.96F);
            this.HeaderReportCode.StyleName = "HudgeHeaderFont";
            this.HeaderReportCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderReportName
            // 
            this.HeaderReportName.Dpi = 254F;
            this.HeaderReportName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Selection.Specification.Name]")});
            this.HeaderReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134.16F);
            this.HeaderReportName.Name = "HeaderReportName";
            this.HeaderReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderReportName.SizeF = new System.Drawing.SizeF(1300F, 96.84F);
            this.HeaderReportName.StyleName = "BigHeaderFont";
            this.HeaderReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderTImeRangeLabel
            // 
            this.HeaderTImeRangeLabel.Dpi = 254F;
            this.HeaderTImeRangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(1300F, 0F);
            this.HeaderTImeRangeLabel.Name = "HeaderTImeRangeLabel";
            this.HeaderTImeRangeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderTImeRangeLabel.SizeF = new System.Drawing.SizeF(450F, 48.66F);
            this.HeaderTImeRangeLabel.StyleName = "ParameterLabelStyle";
            this.HeaderTImeRangeLabel.Text = "c_PrintTime";
            this.HeaderTImeRangeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderPrintTime
            // 
            this.HeaderPrintTime.Dpi = 254F;
            this.HeaderPrintTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TimeNow]")});
            this.HeaderPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(1300F, 48.66F);
            this.HeaderPrintTime.Name = "HeaderPrintTime";
            this.HeaderPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderPrintTime.SizeF = new System.Drawing.SizeF(450F, 48.66F);
            this.HeaderPrintTime.StyleName = "MainFont";
            this.HeaderPrintTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CustomerLogo
            // 
            this.CustomerLogo.Dpi = 254F;
            this.CustomerLogo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Image", "[Header.CustomerLogo]")});
            this.CustomerLogo.LocationFloat = new DevExpress.Utils.PointFloat(1300F, 100F);
            this.CustomerLogo.Name = "CustomerLogo";
            this.CustomerLogo.SizeF = new System.Drawing.SizeF(450F, 190F);
            // 
            // ReportNamePanel
            // 
            this.ReportNamePanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ReportNameCaption,
            this.ReportNameLabel});
            this.ReportNamePanel.Dpi = 254F;
            this.ReportNamePanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 296.4F);
            this.ReportNamePanel.Name = "ReportNamePanel";
            this.ReportNamePanel.SizeF = new System.Drawing.SizeF(1750F, 53.19F);
            // 
            // ReportNameCaption
            // 
            this.ReportNameCaption.Dpi = 254F;
            this.ReportNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.ReportNameCaption.Name = "ReportNameCaption";
            this.ReportNameCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ReportNameCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            this.ReportNameCaption.StyleName = "ParameterLabelStyle";
            this.ReportNameCaption.Text = "c_ReportName";
            this.ReportNameCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportNameLabel
            // 
            this.ReportNameLabel.Dpi = 254F;
            this.ReportNameLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Selection.ReportName]")});
            this.ReportNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.ReportNameLabel.Name = "ReportNameLabel";
            this.ReportNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ReportNameLabel.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.ReportNameLabel.StyleName = "MainMediumFont";
            this.ReportNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TimeRangeLabel
            // 
            this.TimeRangeLabel.Dpi = 254F;
            this.TimeRangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 360.17F);
            this.TimeRangeLabel.Name = "TimeRangeLabel";
            this.TimeRangeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.TimeRangeLabel.SizeF = new System.Drawing.SizeF(350F, 50F);
            this.TimeRangeLabel.StyleName = "ParameterLabelStyle";
            this.TimeRangeLabel.Text = "c_TimeRange";
            this.TimeRangeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderTImeRange
            // 
            this.HeaderTImeRange.Dpi = 254F;
            this.HeaderTImeRange.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TimeSelection]")});
            this.HeaderTImeRange.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 360.17F);
            this.HeaderTImeRange.Name = "HeaderTImeRange";
            this.HeaderTImeRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderTImeRange.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderTImeRange.StyleName = "MainMediumFont";
            this.HeaderTImeRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panelSite,
            this.panelDepartment,
            this.panelOS,
            this.panelProdPlace,
            this.panelOrder,
            this.panelProduct,
            this.panelTeam,
            this.panelTask,
            this.panelDTT,
            this.panelDTG});
            this.HeaderPanel.Dpi = 254F;
            this.HeaderPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 410.17F);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.SizeF = new System.Drawing.SizeF(1750F, 518.37F);
            // 
            // panelSite
            // 
            this.panelSite.CanShrink = true;
            this.panelSite.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelSiteCaption,
            this.HeaderSiteSelection});
            this.panelSite.Dpi = 254F;
            this.panelSite.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Header.IsMachineSelectionNotEmpty]")});
            this.panelSite.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panelSite.Name = "panelSite";
            this.panelSite.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelSiteCaption
            // 
            panelSiteCaption.Dpi = 254F;
            panelSiteCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelSiteCaption.Name = "panelSiteCaption";
            panelSiteCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelSiteCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelSiteCaption.StyleName = "ParameterLabelStyle";
            panelSiteCaption.Text = "c_Site";
            panelSiteCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderSiteSelection
            // 
            this.HeaderSiteSelection.Dpi = 254F;
            this.HeaderSiteSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.SiteSelection]")});
            this.HeaderSiteSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderSiteSelection.Name = "HeaderSiteSelection";
            this.HeaderSiteSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderSiteSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderSiteSelection.StyleName = "MainMediumFont";
            this.HeaderSiteSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderSiteSelection.CanShrink = true;
            // 
            // panelDepartment
            // 
            this.panelDepartment.CanShrink = true;
            this.panelDepartment.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelDepartmentCaption,
            this.HeaderDepartmentSelection});
            this.panelDepartment.Dpi = 254F;
            this.panelDepartment.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Header.IsMachineSelectionNotEmpty]")});
            this.panelDepartment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.panelDepartment.Name = "panelDepartment";
            this.panelDepartment.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelDepartmentCaption
            // 
            panelDepartmentCaption.Dpi = 254F;
            panelDepartmentCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelDepartmentCaption.Name = "panelDepartmentCaption";
            panelDepartmentCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelDepartmentCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelDepartmentCaption.StyleName = "ParameterLabelStyle";
            panelDepartmentCaption.Text = "c_Department";
            panelDepartmentCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderDepartmentSelection
            // 
            this.HeaderDepartmentSelection.Dpi = 254F;
            this.HeaderDepartmentSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.DepartmentSelection]")});
            this.HeaderDepartmentSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderDepartmentSelection.Name = "HeaderDepartmentSelection";
            this.HeaderDepartmentSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderDepartmentSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderDepartmentSelection.StyleName = "MainMediumFont";
            this.HeaderDepartmentSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderDepartmentSelection.CanShrink = true;
            // 
            // panelOS
            // 
            this.panelOS.CanShrink = true;
            this.panelOS.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelOSCaption,
            this.HeaderOperatorStationSelection});
            this.panelOS.Dpi = 254F;
            this.panelOS.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Header.IsMachineSelectionNotEmpty]")});
            this.panelOS.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.panelOS.Name = "panelOS";
            this.panelOS.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelOSCaption
            // 
            panelOSCaption.Dpi = 254F;
            panelOSCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelOSCaption.Name = "panelOSCaption";
            panelOSCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelOSCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelOSCaption.StyleName = "ParameterLabelStyle";
            panelOSCaption.Text = "c_OperatorStation";
            panelOSCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderOperatorStationSelection
            // 
            this.HeaderOperatorStationSelection.Dpi = 254F;
            this.HeaderOperatorStationSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.OperatorStationSelection]")});
            this.HeaderOperatorStationSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderOperatorStationSelection.Name = "HeaderOperatorStationSelection";
            this.HeaderOperatorStationSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderOperatorStationSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderOperatorStationSelection.StyleName = "MainMediumFont";
            this.HeaderOperatorStationSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderOperatorStationSelection.CanShrink = true;
            // 
            // panelProdPlace
            // 
            this.panelProdPlace.CanShrink = true;
            this.panelProdPlace.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelProdPlaceCaption,
            this.HeaderProdPlaceSelection});
            this.panelProdPlace.Dpi = 254F;
            this.panelProdPlace.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Header.IsMachineSelectionNotEmpty]")});
            this.panelProdPlace.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150F);
            this.panelProdPlace.Name = "panelProdPlace";
            this.panelProdPlace.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelProdPlaceCaption
            // 
            panelProdPlaceCaption.Dpi = 254F;
            panelProdPlaceCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelProdPlaceCaption.Name = "panelProdPlaceCaption";
            panelProdPlaceCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelProdPlaceCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelProdPlaceCaption.StyleName = "ParameterLabelStyle";
            panelProdPlaceCaption.Text = "c_ProductionPlace";
            panelProdPlaceCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderProdPlaceSelection
            // 
            this.HeaderProdPlaceSelection.Dpi = 254F;
            this.HeaderProdPlaceSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.ProdPlaceSelection]")});
            this.HeaderProdPlaceSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderProdPlaceSelection.Name = "HeaderProdPlaceSelection";
            this.HeaderProdPlaceSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderProdPlaceSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderProdPlaceSelection.StyleName = "MainMediumFont";
            this.HeaderProdPlaceSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderProdPlaceSelection.CanShrink = true;
            // 
            // panelOrder
            // 
            this.panelOrder.CanShrink = true;
            this.panelOrder.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelOrderCaption,
            this.HeaderOrderSelection});
            this.panelOrder.Dpi = 254F;
            this.panelOrder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelOrderCaption
            // 
            panelOrderCaption.Dpi = 254F;
            panelOrderCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelOrderCaption.Name = "panelOrderCaption";
            panelOrderCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelOrderCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelOrderCaption.StyleName = "ParameterLabelStyle";
            panelOrderCaption.Text = "c_Order";
            panelOrderCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderOrderSelection
            // 
            this.HeaderOrderSelection.Dpi = 254F;
            this.HeaderOrderSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.OrderSelection]")});
            this.HeaderOrderSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderOrderSelection.Name = "HeaderOrderSelection";
            this.HeaderOrderSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderOrderSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderOrderSelection.StyleName = "MainMediumFont";
            this.HeaderOrderSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderOrderSelection.CanShrink = true;
            // 
            // panelProduct
            // 
            this.panelProduct.CanShrink = true;
            this.panelProduct.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelProductCaption,
            this.HeaderArticleSelection});
            this.panelProduct.Dpi = 254F;
            this.panelProduct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelProductCaption
            // 
            panelProductCaption.Dpi = 254F;
            panelProductCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelProductCaption.Name = "panelProductCaption";
            panelProductCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelProductCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelProductCaption.StyleName = "ParameterLabelStyle";
            panelProductCaption.Text = "c_Article";
            panelProductCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderArticleSelection
            // 
            this.HeaderArticleSelection.Dpi = 254F;
            this.HeaderArticleSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.ArticleSelection]")});
            this.HeaderArticleSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderArticleSelection.Name = "HeaderArticleSelection";
            this.HeaderArticleSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderArticleSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderArticleSelection.StyleName = "MainMediumFont";
            this.HeaderArticleSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderArticleSelection.CanShrink = true;
            // 
            // panelTeam
            // 
            this.panelTeam.CanShrink = true;
            this.panelTeam.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelTeamCaption,
            this.HeaderTeamSelection});
            this.panelTeam.Dpi = 254F;
            this.panelTeam.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300F);
            this.panelTeam.Name = "panelTeam";
            this.panelTeam.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelTeamCaption
            // 
            panelTeamCaption.Dpi = 254F;
            panelTeamCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelTeamCaption.Name = "panelTeamCaption";
            panelTeamCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelTeamCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelTeamCaption.StyleName = "ParameterLabelStyle";
            panelTeamCaption.Text = "c_Team";
            panelTeamCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderTeamSelection
            // 
            this.HeaderTeamSelection.Dpi = 254F;
            this.HeaderTeamSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TeamSelection]")});
            this.HeaderTeamSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderTeamSelection.Name = "HeaderTeamSelection";
            this.HeaderTeamSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderTeamSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderTeamSelection.StyleName = "MainMediumFont";
            this.HeaderTeamSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderTeamSelection.CanShrink = true;
            // 
            // panelTask
            // 
            this.panelTask.CanShrink = true;
            this.panelTask.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelTaskCaption,
            this.HeaderTaskSelection});
            this.panelTask.Dpi = 254F;
            this.panelTask.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.panelTask.Name = "panelTask";
            this.panelTask.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelTaskCaption
            // 
            panelTaskCaption.Dpi = 254F;
            panelTaskCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelTaskCaption.Name = "panelTaskCaption";
            panelTaskCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelTaskCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelTaskCaption.StyleName = "ParameterLabelStyle";
            panelTaskCaption.Text = "c_Task";
            panelTaskCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderTaskSelection
            // 
            this.HeaderTaskSelection.Dpi = 254F;
            this.HeaderTaskSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TaskSelection]")});
            this.HeaderTaskSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderTaskSelection.Name = "HeaderTaskSelection";
            this.HeaderTaskSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderTaskSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderTaskSelection.StyleName = "MainMediumFont";
            this.HeaderTaskSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderTaskSelection.CanShrink = true;
            // 
            // panelDTT
            // 
            this.panelDTT.CanShrink = true;
            this.panelDTT.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelDTTCaption,
            this.HeaderDttypeSelection});
            this.panelDTT.Dpi = 254F;
            this.panelDTT.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
            this.panelDTT.Name = "panelDTT";
            this.panelDTT.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelDTTCaption
            // 
            panelDTTCaption.Dpi = 254F;
            panelDTTCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelDTTCaption.Name = "panelDTTCaption";
            panelDTTCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelDTTCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelDTTCaption.StyleName = "ParameterLabelStyle";
            panelDTTCaption.Text = "c_DowntimeType";
            panelDTTCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderDttypeSelection
            // 
            this.HeaderDttypeSelection.Dpi = 254F;
            this.HeaderDttypeSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.DttypeSelection]")});
            this.HeaderDttypeSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderDttypeSelection.Name = "HeaderDttypeSelection";
            this.HeaderDttypeSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderDttypeSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderDttypeSelection.StyleName = "MainMediumFont";
            this.HeaderDttypeSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderDttypeSelection.CanShrink = true;
            // 
            // panelDTG
            // 
            this.panelDTG.CanShrink = true;
            this.panelDTG.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            panelDTGCaption,
            this.HeaderDttypeGroupSelection});
            this.panelDTG.Dpi = 254F;
            this.panelDTG.LocationFloat = new DevExpress.Utils.PointFloat(0F, 450F);
            this.panelDTG.Name = "panelDTG";
            this.panelDTG.SizeF = new System.Drawing.SizeF(1750F, 50F);
            // 
            // panelDTGCaption
            // 
            panelDTGCaption.Dpi = 254F;
            panelDTGCaption.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            panelDTGCaption.Name = "panelDTGCaption";
            panelDTGCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            panelDTGCaption.SizeF = new System.Drawing.SizeF(350F, 50F);
            panelDTGCaption.StyleName = "ParameterLabelStyle";
            panelDTGCaption.Text = "c_DowntimeTypeGroup";
            panelDTGCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HeaderDttypeGroupSelection
            // 
            this.HeaderDttypeGroupSelection.Dpi = 254F;
            this.HeaderDttypeGroupSelection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.DttypeGroupSelection]")});
            this.HeaderDttypeGroupSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.37F, 0F);
            this.HeaderDttypeGroupSelection.Name = "HeaderDttypeGroupSelection";
            this.HeaderDttypeGroupSelection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.HeaderDttypeGroupSelection.SizeF = new System.Drawing.SizeF(1396.63F, 50F);
            this.HeaderDttypeGroupSelection.StyleName = "MainMediumFont";
            this.HeaderDttypeGroupSelection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.HeaderDttypeGroupSelection.CanShrink = true;
            // 
            // HeaderLine
            // 
            this.HeaderLine.Dpi = 254F;
            this.HeaderLine.ForeColor = Color.FromArgb(32, 61, 68);
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 939.12F);
            this.HeaderLine.Name = "HeaderLine";
            this.HeaderLine.SizeF = new System.Drawing.SizeF(1750F, 8.36F);
            // 
            // BasePageHeader
            // 
            this.BasePageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PageTimeRangeLabel,
            this.PageTimeRange,
            this.PageHeaderLine});
            this.BasePageHeader.Dpi = 254F;
            this.BasePageHeader.HeightF = 80F;
            this.BasePageHeader.Name = "BasePageHeader";
            // 
            // PageTimeRangeLabel
            // 
            this.PageTimeRangeLabel.Dpi = 254F;
            this.PageTimeRangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.PageTimeRangeLabel.Name = "PageTimeRangeLabel";
            this.PageTimeRangeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.PageTimeRangeLabel.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.PageTimeRangeLabel.StyleName = "ParameterLabelStyle";
            this.PageTimeRangeLabel.Text = "c_TimeRange";
            this.PageTimeRangeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageTimeRange
            // 
            this.PageTimeRange.Dpi = 254F;
            this.PageTimeRange.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TimeSelection]")});
            this.PageTimeRange.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.PageTimeRange.Name = "PageTimeRange";
            this.PageTimeRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.PageTimeRange.SizeF = new System.Drawing.SizeF(1450F, 50F);
            this.PageTimeRange.StyleName = "MainFont";
            this.PageTimeRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeaderLine
            // 
            this.PageHeaderLine.Dpi = 254F;
            this.PageHeaderLine.ForeColor = Color.FromArgb(32, 61, 68);
            this.PageHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F);
            this.PageHeaderLine.Name = "PageHeaderLine";
            this.PageHeaderLine.SizeF = new System.Drawing.SizeF(1750F, 19.19F);
            // 
            // BasePageFooter
            // 
            this.BasePageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterLine,
            this.FooterNotesLabel,
            this.FooterNotes,
            this.FooterDateLabel,
            this.FooterDate,
            this.FooterPageLabel,
            this.FooterPageNo,
            this.FooterSolvilioLogo});
            this.BasePageFooter.Dpi = 254F;
            this.BasePageFooter.HeightF = 148.32F;
            this.BasePageFooter.Name = "BasePageFooter";
            // 
            // FooterLine
            // 
            this.FooterLine.Dpi = 254F;
            this.FooterLine.ForeColor = Color.FromArgb(32, 61, 68);
            this.FooterLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.FooterLine.Name = "FooterLine";
            this.FooterLine.SizeF = new System.Drawing.SizeF(1750F, 17.85F);
            // 
            // FooterNotesLabel
            // 
            this.FooterNotesLabel.Dpi = 254F;
            this.FooterNotesLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.FooterNotesLabel.Name = "FooterNotesLabel";
            this.FooterNotesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterNotesLabel.SizeF = new System.Drawing.SizeF(244.28F, 41.05F);
            this.FooterNotesLabel.StyleName = "XSmallMainFont";
            this.FooterNotesLabel.Text = "c_Notes";
            this.FooterNotesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FooterNotes
            // 
            this.FooterNotes.Dpi = 254F;
            this.FooterNotes.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.Notes]")});
            this.FooterNotes.LocationFloat = new DevExpress.Utils.PointFloat(244.28F, 20F);
            this.FooterNotes.Name = "FooterNotes";
            this.FooterNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterNotes.SizeF = new System.Drawing.SizeF(1100F, 41.05F);
            this.FooterNotes.StyleName = "XSmallMainFont";
            this.FooterNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.FooterNotes.CanGrow = true;
            // 
            // FooterDateLabel
            // 
            this.FooterDateLabel.Dpi = 254F;
            this.FooterDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.FooterDateLabel.Name = "FooterDateLabel";
            this.FooterDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterDateLabel.SizeF = new System.Drawing.SizeF(244.28F, 39.42F);
            this.FooterDateLabel.StyleName = "XSmallMainFont";
            this.FooterDateLabel.Text = "c_PrintTime";
            this.FooterDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FooterDate
            // 
            this.FooterDate.Dpi = 254F;
            this.FooterDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Header.TimeNow]")});
            this.FooterDate.LocationFloat = new DevExpress.Utils.PointFloat(244.28F, 65F);
            this.FooterDate.Name = "FooterDate";
            this.FooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterDate.SizeF = new System.Drawing.SizeF(500F, 39.42F);
            this.FooterDate.StyleName = "XSmallMainFont";
            this.FooterDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FooterPageLabel
            // 
            this.FooterPageLabel.Dpi = 254F;
            this.FooterPageLabel.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 65F);
            this.FooterPageLabel.Name = "FooterPageLabel";
            this.FooterPageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterPageLabel.SizeF = new System.Drawing.SizeF(150F, 39.42F);
            this.FooterPageLabel.StyleName = "XSmallMainFont";
            this.FooterPageLabel.Text = "c_Page";
            this.FooterPageLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FooterPageNo
            // 
            this.FooterPageNo.Dpi = 254F;
            this.FooterPageNo.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 65F);
            this.FooterPageNo.Name = "FooterPageNo";
            this.FooterPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterPageNo.SizeF = new System.Drawing.SizeF(254.1F, 39.42F);
            this.FooterPageNo.StyleName = "XSmallMainFont";
            // 
            // FooterSolvilioLogo
            // 
            this.FooterSolvilioLogo.Dpi = 254F;
            this.FooterSolvilioLogo.LocationFloat = new DevExpress.Utils.PointFloat(1550F, 25F);
            this.FooterSolvilioLogo.Name = "FooterSolvilioLogo";
            this.FooterSolvilioLogo.SizeF = new System.Drawing.SizeF(200F, 100F);
            // 
            // StyleSelectedRow
            // 
            this.StyleSelectedRow.BackColor = Color.FromArgb(220, 230, 241);
            this.StyleSelectedRow.Name = "StyleSelectedRow";
            // 
            // HeaderFontColor
            // 
            this.HeaderFontColor.ForeColor = Color.FromArgb(32, 61, 68);
            this.HeaderFontColor.Name = "HeaderFontColor";
            // 
            // MainFont
            // 
            this.MainFont.Font = new Font("Arial", 8F, FontStyle.Regular);
            this.MainFont.Name = "MainFont";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = Color.FromArgb(32, 61, 68);
            this.TableHeaderStyle.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.TableHeaderStyle.ForeColor = Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            // 
            // MainBoldFont
            // 
            this.MainBoldFont.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.MainBoldFont.Name = "MainBoldFont";
            // 
            // TableFooterStyle
            // 
            this.TableFooterStyle.BackColor = Color.FromArgb(217, 217, 217);
            this.TableFooterStyle.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.TableFooterStyle.Name = "TableFooterStyle";
            // 
            // HudgeHeaderFont
            // 
            this.HudgeHeaderFont.Font = new Font("Arial", 20F, FontStyle.Bold);
            this.HudgeHeaderFont.ForeColor = Color.FromArgb(32, 61, 68);
            this.HudgeHeaderFont.Name = "HudgeHeaderFont";
            // 
            // BigHeaderFont
            // 
            this.BigHeaderFont.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.BigHeaderFont.ForeColor = Color.FromArgb(32, 61, 68);
            this.BigHeaderFont.Name = "BigHeaderFont";
            // 
            // MainMediumBoldFont
            // 
            this.MainMediumBoldFont.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.MainMediumBoldFont.Name = "MainMediumBoldFont";
            // 
            // BorderStyle
            // 
            this.BorderStyle.BorderColor = Color.FromArgb(191, 191, 191);
            this.BorderStyle.Name = "BorderStyle";
            // 
            // XSmallMainFont
            // 
            this.XSmallMainFont.Font = new Font("Arial", 7F, FontStyle.Regular);
            this.XSmallMainFont.Name = "XSmallMainFont";
            // 
            // XXSmallMainFont
            // 
            this.XXSmallMainFont.Font = new Font("Arial", 6F, FontStyle.Regular);
            this.XXSmallMainFont.Name = "XXSmallMainFont";
            // 
            // OddRowStyle
            // 
            this.OddRowStyle.BackColor = Color.FromArgb(242, 242, 242);
            this.OddRowStyle.Name = "OddRowStyle";
            // 
            // MainBigBoldFont
            // 
            this.MainBigBoldFont.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.MainBigBoldFont.Name = "MainBigBoldFont";
            // 
            // MainBigFont
            // 
            this.MainBigFont.Font = new Font("Arial", 10F, FontStyle.Regular);
            this.MainBigFont.Name = "MainBigFont";
            // 
            // MainMediumFont
            // 
            this.MainMediumFont.Font = new Font("Arial", 9F, FontStyle.Regular);
            this.MainMediumFont.Name = "MainMediumFont";
            // 
            // NoDataTextStyle
            // 
            this.NoDataTextStyle.Font = new Font("Arial", 10F, FontStyle.Regular);
            this.NoDataTextStyle.ForeColor = Color.Gray;
            this.NoDataTextStyle.Name = "NoDataTextStyle";
            // 
            // ParameterLabelStyle
            // 
            this.ParameterLabelStyle.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.ParameterLabelStyle.ForeColor = Color.FromArgb(32, 61, 68);
            this.ParameterLabelStyle.Name = "ParameterLabelStyle";
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle.BackColor = Color.White;
            this.EvenRowStyle.Name = "EvenRowStyle";
            // 
            // BaseReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.ReportDetailBand,
            this.BasePageFooter,
            this.BasePageHeader,
            this.ReportHeader});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dataSource});
            this.DataSource = this.dataSource;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(175, 175, 150, 150);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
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
            this.BeforePrint += this.BaseReport_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
