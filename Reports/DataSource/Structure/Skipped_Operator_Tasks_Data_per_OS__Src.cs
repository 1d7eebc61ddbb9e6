/*
 * Groups skipped operator tasks per operator station, naming the station and its department, with
 * a sort number, a count and the task rows.
 */
using System.Collections.Generic;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure
{
    using Skipped_Operator_Task_Data;

    public class Skipped_Operator_Tasks_Data_per_OS__Src
    {
        public int OT_OS_SortOrderNo { get; set; }

        public string OT_OS_OperatorStationName { get; set; }

        public string OT_OS_DepartmentName { get; set; }

        /// <summary>
        /// The count is a separate settable value, not computed from OT_OS_Skipped_OperatorTasks.
        /// </summary>
        public int OT_OS_SkippedTasksCount { get; set; }

        public List<Skipped_OperatorTask__Src> OT_OS_Skipped_OperatorTasks { get; set; }
    }
}
