/*
 * Builds a report that lists task counts and percentages per production place, grouped and sorted
 * by place name, with per-group sums; both constructors lay it out through InitializeComponent.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Translation;

namespace BRATAFEN.BL.Reports.Layouts.Standard {
    public partial class Report13a : BaseReport {

        /// <summary>
        /// Builds the layout without passing any selection, services or data source to the base
        /// report.
        /// </summary>
        public Report13a() {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor receives all four arguments and runs before InitializeComponent
        /// binds the task bands to the inherited data source.
        /// </summary>
        public Report13a(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource datasource)
                : base( reportSelection, dateService, globalizationService, datasource ) {
            InitializeComponent();
        }
    }
}
