/*
 * Groups a site's skipped operator tasks for a report, with a sort number, the site name, a count
 * and the task rows.
 */
using System.Collections.Generic;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Skipped_Operator_Task_Data
{
    public class Skipped_Operator_Tasks_Data_per_Site__Src
    {
        public int OT_Site_SortOrderNo { get; set; }

        public string OT_Site_SiteName { get; set; }

        /// <summary>
        /// The count is set separately and is not derived from the list here, so the two can
        /// differ.
        /// </summary>
        public int OT_Site_SkippedTasksCount { get; set; }

        public List<Skipped_OperatorTask__Src> OT_Site_Skipped_OperatorTasks { get; set; }
    }
}
