/*
 * Report13b is a BaseReport whose designer layout lists tasks and their subtask results, grouped
 * per production place. Both constructors build that layout with InitializeComponent.
 */
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource;
using BRATAFEN.BL.Reports.Services;
using Translation;

namespace BRATAFEN.BL.Reports.Layouts.Standard
{
    public partial class Report13b : BaseReport
    {
        public Report13b()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selection, date service, translator and data source go to BaseReport, whose
        /// constructor runs before InitializeComponent lays out the bands.
        /// </summary>
        public Report13b(ReportSelection reportSelection, DateService dateService, ITranslator globalizationService, SingleDataSource datasource)
            : base(reportSelection, dateService, globalizationService, datasource)
        {
            InitializeComponent();
        }
    }
}
