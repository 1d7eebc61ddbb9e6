/*
 * Groups skipped operator tasks per department, naming both the site and the department, with a
 * sort number, a count and the task rows. The task row type comes from the
 * Skipped_Operator_Task_Data namespace imported inside this namespace.
 */
using System.Collections.Generic;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure
{
    using Skipped_Operator_Task_Data;

    public class Skipped_Operator_Tasks_Data_per_Department__Src
    {
        public int OT_Department_SortOrderNo { get; set; }

        public string OT_Department_SiteName { get; set; }

        public string OT_Department_DepartmentName { get; set; }

        public int OT_Department_SkippedTasksCount { get; set; }

        public List<Skipped_OperatorTask__Src> OT_Department_Skipped_OperatorTasks { get; set; }
    }
}
