/*
 * Sets up a landscape report: each constructor builds the band layout through InitializeComponent,
 * and the second also passes the report selection, date service, translator and data source to the
 * base report.
 */
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;

namespace BRATAFEN.BL.Reports.Layouts.Standard
{
	public partial class Report3f: LandscapeReport
	{

		public Report3f()
		{
			InitializeComponent();
		}

		public Report3f(Common.Classes.Report.ReportSelection reportSelection, DateService dateService, Translation.ITranslator globalizationService, SingleDataSource datasource)
			: base(reportSelection, dateService, globalizationService, datasource)
		{
			InitializeComponent();
		}
	}
}
