/*
 * Holds one skipped operator task for a report: its name and an optional end time, both settable
 * after construction.
 */
using System;

using BRATAFEN.BL.Reports.DataSource.Services;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Product_Place_Data;
using BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Skipped_Operator_Task_Data
{
    public class Skipped_OperatorTask__Src
    {
        public string Skipped_OperatorTask_Name { get; set; }

        public DateTime? Skipped_OperatorTask_EndTime { get; set; }
    }
}
