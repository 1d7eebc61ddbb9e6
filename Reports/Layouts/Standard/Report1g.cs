/*
 * Lays out a landscape report with a page per production-place row, holding an availability chart,
 * a downtime-type loss chart and time totals; both constructors build this layout first.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

using NodaTime;

using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;


using Translation;

namespace BRATAFEN.BL.Reports.Layouts.Standard {
	public partial class Report1g : LandscapeReport {
		public Report1g() {
			InitializeComponent();
		}

		public Report1g(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource datasource) : base(reportSelection, dateService, globalizationService, datasource) {
			InitializeComponent();
			// Only this constructor subscribes the handler, so a report made with the
			// parameterless constructor draws the downtime-type chart's axis labels without it.
			dttypeChart.CustomDrawAxisLabel += ReplaceLabelWithTooltip;
		}
	}
}
