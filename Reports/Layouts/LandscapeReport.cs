/*
 * Adapts the inherited BaseReport layout to a landscape page by widening and repositioning its
 * header, footer and selection-panel controls. Both constructors run InitializeComponent, so every
 * instance gets this layout.
 */
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Translation;
using System.ComponentModel;
using System;
using DevExpress.XtraReports.UI;

namespace BRATAFEN.BL.Reports.Layouts
{
    public class LandscapeReport : BaseReport
    {
        private IContainer components;

        public LandscapeReport() { InitializeComponent(); }

        public LandscapeReport(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource datasource) :
            base(reportSelection, dateService, globalizationService, datasource)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        /// <summary>
        /// The BeginInit/EndInit pairs bracket all property changes, so the data source and report
        /// apply them as one initialization.
        /// </summary>
        private void InitializeComponent() {
            ((ISupportInitialize)(this.dataSource)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // ReportDetailBand
            // 
            this.ReportDetailBand.Expanded = true;
            this.ReportDetailBand.HeightF = 0F;
            // 
            // BasePageFooter
            // 
            this.BasePageFooter.HeightF = 148.3192F;
            // 
            // BasePageHeader
            // 
            this.BasePageHeader.HeightF = 159.1476F;
            // 
            // HeaderTImeRangeLabel
            // 
            this.HeaderTImeRangeLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeaderTImeRangeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(61)))), ((int)(((byte)(68)))));
            this.HeaderTImeRangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.177657F, 0F);
            this.HeaderTImeRangeLabel.StylePriority.UseFont = false;
            this.HeaderTImeRangeLabel.StylePriority.UseForeColor = false;
            this.HeaderTImeRangeLabel.StylePriority.UseTextAlignment = false;
            this.HeaderTImeRangeLabel.Text = "Utskriftsdatum";
            // 
            // HeaderPrintTime
            // 
            this.HeaderPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(236.6565F, 127.7328F);
            this.HeaderPrintTime.SizeF = new System.Drawing.SizeF(369.377F, 48.66006F);
            this.HeaderPrintTime.StylePriority.UseFont = false;
            this.HeaderPrintTime.StylePriority.UseForeColor = false;
            this.HeaderPrintTime.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTImeRange
            // 
            this.HeaderTImeRange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeaderTImeRange.LocationFloat = new DevExpress.Utils.PointFloat(355.1479F, 360.1687F);
            this.HeaderTImeRange.SizeF = new System.Drawing.SizeF(2239.852F, 50.00003F);
            this.HeaderTImeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderLine
            // 
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(1.780415F, 939.118F);
            this.HeaderLine.SizeF = new System.Drawing.SizeF(2616.64F, 8.363342F);
            this.HeaderLine.StylePriority.UseForeColor = false;
            this.ReportHeader.HeightF = 955.4191F;
            // 
            // HeaderReportCode
            // 
            this.HeaderReportCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.20418F);
            this.HeaderReportCode.SizeF = new System.Drawing.SizeF(383.6456F, 89.95833F);
            this.HeaderReportCode.StylePriority.UseTextAlignment = false;
            this.HeaderReportName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 134.1625F);
            this.HeaderReportName.SizeF = new System.Drawing.SizeF(1602.052F, 96.83759F);
            this.HeaderReportName.StylePriority.UseTextAlignment = false;
            // 
            // TimeRangeLabel
            // 
            this.TimeRangeLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TimeRangeLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 360.1687F);
            this.TimeRangeLabel.SizeF = new System.Drawing.SizeF(350.8626F, 50.00003F);
            // 
            // FooterPageNo
            // 
            this.FooterPageNo.SizeF = new System.Drawing.SizeF(254.104F, 39.41669F);
            this.FooterPageNo.StylePriority.UseBackColor = false;
            this.FooterPageNo.StylePriority.UseBorderColor = false;
            this.FooterPageNo.StylePriority.UseBorderDashStyle = false;
            this.FooterPageNo.StylePriority.UseBorders = false;
            this.FooterPageNo.StylePriority.UseBorderWidth = false;
            this.FooterPageNo.StylePriority.UseFont = false;
            this.FooterPageNo.StylePriority.UsePadding = false;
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
            this.FooterSolvilioLogo.LocationFloat = new DevExpress.Utils.PointFloat(2187.151F, 25F);
            this.FooterSolvilioLogo.StylePriority.UseBackColor = false;
            // 
            // FooterNotes
            // 
            this.FooterNotes.SizeF = new System.Drawing.SizeF(2373.938F, 41.05175F);
            // 
            // FooterLine
            // 
            this.FooterLine.LocationFloat = new DevExpress.Utils.PointFloat(0.1999232F, 0F);
            this.FooterLine.SizeF = new System.Drawing.SizeF(2618.222F, 17.85065F);
            this.FooterLine.StylePriority.UseForeColor = false;
            // 
            // PageHeaderLine
            // 
            this.PageHeaderLine.SizeF = new System.Drawing.SizeF(2618.422F, 19.18924F);
            this.PageHeaderLine.StylePriority.UseForeColor = false;
            // 
            // PageTimeRange
            // 
            this.PageTimeRange.SizeF = new System.Drawing.SizeF(2318.422F, 50F);
            this.PageTimeRange.StylePriority.UseTextAlignment = false;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.LocationFloat = new DevExpress.Utils.PointFloat(1.780415F, 410.1688F);
            this.HeaderPanel.SizeF = new System.Drawing.SizeF(2616.64F, 518.366F);
            // 
            // HeaderOperatorStationSelection
            // 
            this.HeaderOperatorStationSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderOperatorStationSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00006F);
            this.HeaderOperatorStationSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderProdPlaceSelection
            // 
            this.HeaderProdPlaceSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderProdPlaceSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00014F);
            this.HeaderProdPlaceSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDttypeSelection
            // 
            this.HeaderDttypeSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderDttypeSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00002F);
            this.HeaderDttypeSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderTeamSelection
            // 
            this.HeaderTeamSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderTeamSelection.SizeF = new System.Drawing.SizeF(2239.852F, 49.99994F);
            this.HeaderTeamSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderOrderSelection
            // 
            this.HeaderOrderSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderOrderSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00002F);
            this.HeaderOrderSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderArticleSelection
            // 
            this.HeaderArticleSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderArticleSelection.SizeF = new System.Drawing.SizeF(2239.852F, 49.99998F);
            this.HeaderArticleSelection.StylePriority.UseTextAlignment = false;
            // 
            // HeaderDepartmentSelection
            // 
            this.HeaderDepartmentSelection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeaderDepartmentSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0.0004037221F);
            this.HeaderDepartmentSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00002F);
            this.HeaderDepartmentSelection.StylePriority.UseTextAlignment = false;
            // 
            // FooterNotesLabel
            // 
            this.FooterNotesLabel.SizeF = new System.Drawing.SizeF(244.2849F, 41.05175F);
            // 
            // CustomerLogo
            // 
            this.CustomerLogo.LocationFloat = new DevExpress.Utils.PointFloat(2142.104F, 0F);
            // 
            // HeaderTaskSelection
            // 
            this.HeaderTaskSelection.LocationFloat = new DevExpress.Utils.PointFloat(349.0822F, 5.562726F);
            this.HeaderTaskSelection.SizeF = new System.Drawing.SizeF(2244.137F, 49.99994F);
            this.HeaderTaskSelection.StylePriority.UseTextAlignment = false;
            // 
            // ReportNamePanel
            // 
            this.ReportNamePanel.LocationFloat = new DevExpress.Utils.PointFloat(0.6004155F, 296.3955F);
            this.ReportNamePanel.SizeF = new System.Drawing.SizeF(2619.4F, 53.19F);
            // 
            // ReportNameCaption
            // 
            this.ReportNameCaption.LocationFloat = new DevExpress.Utils.PointFloat(1.179999F, 1.999999F);
            this.ReportNameCaption.SizeF = new System.Drawing.SizeF(349.2607F, 50.00006F);
            // 
            // ReportNameLabel
            // 
            this.ReportNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(354.5475F, 0F);
            this.ReportNameLabel.SizeF = new System.Drawing.SizeF(2239.853F, 50.00002F);
            this.ReportNameLabel.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 25, 25, 254F);
            // 
            // panelDTG
            // 
            this.panelDTG.LocationFloat = new DevExpress.Utils.PointFloat(0F, 462.9595F);
            this.panelDTG.SizeF = new System.Drawing.SizeF(2616.64F, 50.00012F);
            // 
            // HeaderDttypeGroupSelection
            // 
            this.HeaderDttypeGroupSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.3675F, 0F);
            this.HeaderDttypeGroupSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00002F);
            this.HeaderDttypeGroupSelection.StylePriority.UseTextAlignment = false;
            // 
            // panelDTT
            // 
            this.panelDTT.LocationFloat = new DevExpress.Utils.PointFloat(0F, 408.2095F);
            this.panelDTT.SizeF = new System.Drawing.SizeF(2616.64F, 54.75003F);
            // 
            // panelTask
            // 
            this.panelTask.LocationFloat = new DevExpress.Utils.PointFloat(0F, 352.6468F);
            this.panelTask.SizeF = new System.Drawing.SizeF(2616.64F, 55.56265F);
            // 
            // panelTeam
            // 
            this.panelTeam.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300.0009F);
            this.panelTeam.SizeF = new System.Drawing.SizeF(2616.64F, 52.64584F);
            // 
            // panelProduct
            // 
            this.panelProduct.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250.0009F);
            this.panelProduct.SizeF = new System.Drawing.SizeF(2616.64F, 49.99997F);
            // 
            // panelOrder
            // 
            this.panelOrder.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200.0008F);
            this.panelOrder.SizeF = new System.Drawing.SizeF(2616.64F, 50.00014F);
            // 
            // panelProdPlace
            // 
            this.panelProdPlace.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150.0007F);
            this.panelProdPlace.SizeF = new System.Drawing.SizeF(2616.64F, 50.00002F);
            // 
            // panelOS
            // 
            this.panelOS.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100.0004F);
            this.panelOS.SizeF = new System.Drawing.SizeF(2616.64F, 49.99966F);
            // 
            // panelSite
            // 
            this.panelSite.LocationFloat = new DevExpress.Utils.PointFloat(0.1779607F, 0F);
            this.panelSite.SizeF = new System.Drawing.SizeF(2593.041F, 44.97921F);
            // 
            // HeaderSiteSelection
            // 
            this.HeaderSiteSelection.LocationFloat = new DevExpress.Utils.PointFloat(353.1895F, 0F);
            this.HeaderSiteSelection.SizeF = new System.Drawing.SizeF(2239.852F, 50.00006F);
            this.HeaderSiteSelection.StylePriority.UseTextAlignment = false;
            // 
            // LandscapeReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand, this.bottomMarginBand, this.ReportDetailBand, this.BasePageFooter, this.BasePageHeader, this.ReportHeader });
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { this.dataSource });
            this.Landscape = true;
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.StyleSelectedRow, this.HeaderFontColor, this.MainFont, this.TableHeaderStyle, this.MainBoldFont, this.TableFooterStyle, this.HudgeHeaderFont, this.BigHeaderFont, this.MainMediumBoldFont, this.BorderStyle, this.XSmallMainFont, this.XXSmallMainFont, this.OddRowStyle, this.MainBigBoldFont, this.MainBigFont, this.MainMediumFont, this.NoDataTextStyle, this.ParameterLabelStyle, this.EvenRowStyle });
            this.Version = "18.1";
            ((ISupportInitialize)(this.dataSource)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
