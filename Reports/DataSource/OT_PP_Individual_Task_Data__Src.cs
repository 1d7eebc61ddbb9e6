/*
 * Turns a task entity and its subtasks into read-only report rows. The task row builds one subtask
 * row per subtask, then filters and counts those rows. The task's tolerance flags come from the
 * entity's own checks. The subtask rows decide their tolerance state from their own fields. All
 * values are fixed at construction.
 */
using BRATAFEN.BL.Common.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OT_PP_Individual_Task_Data__Src
    {
        internal OT_PP_Individual_Task_Data__Src(OT_Task entity)
        {
            OT_PP_Status = entity.Status;
            OT_PP_Estimated_Time = entity.EstimatedTime;
            OT_PP_Finished_Time = entity.EndTime;
            OT_PP_Order_No = entity.OrderNo;
            OT_PP_Product_No = entity.ProductNo;
            // Subtask rows keep the entity's subtask order; their flags are computed in their own
            // constructor before the filter below reads them.
            OT_PP_Subtasks_Data = entity.SubTasks.Select(subtask => new OT_PP_Subtasks_Data__Src(subtask)).ToList();
            // Keeps only subtasks that have a tolerance verdict, so rows without tolerance and
            // rows not performed drop out. For example, 5 subtasks with 2 within, 1 out and 2
            // without give 3 rows.
            OT_PP_Subtasks_With_Tolerance_Data = OT_PP_Subtasks_Data.Where(subtask => subtask.OT_PP_Ots_Is_Out_Tolerance || subtask.OT_PP_Ots_Is_Within_Tolerance).ToList();
            OT_PP_Subtasks_With_Tolerance_Count = OT_PP_Subtasks_With_Tolerance_Data?.Count() ?? 0;
            OT_PP_Is_Finished_Not_In_Time = entity.IsFinishedOutTime();
            OT_PP_Is_Not_Performed = entity.IsFinishedNotPerformed();
            OT_PP_Is_Without_Tolerance = entity.IsWithoutTolerance();
            OT_PP_Is_Within_Tolerance = entity.IsWithinTolerance();
            // Out of tolerance is the leftover case: true only when the task is not "not
            // performed", not without tolerance and not within tolerance. Finishing out of time
            // plays no part here.
            OT_PP_Is_Out_Tolerance = !OT_PP_Is_Not_Performed && !OT_PP_Is_Without_Tolerance && !OT_PP_Is_Within_Tolerance;
        }

        public string OT_PP_Status { get; }
        public DateTime? OT_PP_Estimated_Time { get; }
        public DateTime OT_PP_Finished_Time { get; }
        public string OT_PP_Order_No { get; }
        public string OT_PP_Product_No { get; }
        public List<OT_PP_Subtasks_Data__Src> OT_PP_Subtasks_Data { get; }
        /// <summary>
        /// Private, so the report only sees the count, not the filtered rows.
        /// </summary>
        private List<OT_PP_Subtasks_Data__Src> OT_PP_Subtasks_With_Tolerance_Data { get; }
        public int OT_PP_Subtasks_With_Tolerance_Count { get; }
        public bool OT_PP_Is_Not_Performed { get; }
        public bool OT_PP_Is_Finished_Not_In_Time { get; }
        public bool OT_PP_Is_Without_Tolerance { get; }
        public bool OT_PP_Is_Within_Tolerance { get; }
        public bool OT_PP_Is_Out_Tolerance { get; }
    }

    public class OT_PP_Subtasks_Data__Src
    {
        internal OT_PP_Subtasks_Data__Src(OT_Subtask subtask)
        {
            OT_PP_Ots_Name = subtask.Name;
            OT_PP_Ots_ResultNumeric = subtask.NumericResult;
            OT_PP_Ots_ResultText = subtask.TextResult;
            OT_PP_Ots_ResultDateTime = subtask.DateTimeResult;
            OT_PP_Ots_ResultDate = subtask.DateResult;
            OT_PP_Ots_ResultBoolean = subtask.BooleanResult;
            // Not performed overrides every other flag below. Each of them requires it to be
            // false.
            OT_PP_Ots_Is_Not_Performed = subtask.IsNotPerformed();
            // A subtask counts as without tolerance when it was performed but is not limited by a
            // tolerance.
            OT_PP_Ots_Is_Without_Tolerance = !OT_PP_Ots_Is_Not_Performed && !subtask.IsLimitedByTolerance;
            OT_PP_Ots_Is_Within_Tolerance = !OT_PP_Ots_Is_Not_Performed && subtask.IsWithinTolerance;
            // Out of tolerance needs all three: performed, limited and not within.
            OT_PP_Ots_Is_Out_Tolerance = !OT_PP_Ots_Is_Not_Performed  && subtask.IsLimitedByTolerance && !subtask.IsWithinTolerance;
            // Precedence: empty when without tolerance or not performed, then "c_Yes" when within,
            // otherwise "c_No".
            OT_PP_Ots_Tolerance_Status = OT_PP_Ots_Is_Without_Tolerance || OT_PP_Ots_Is_Not_Performed ? "" : OT_PP_Ots_Is_Within_Tolerance ? "c_Yes" : "c_No";
            // A subtask that was not performed reports the None result type, whatever result type
            // the subtask itself has.
            OT_PP_Ots_Subtask_Result_Type = OT_PP_Ots_Is_Not_Performed ? (int)Common.Classes.OT.SubtaskEntityResultType.None : (int)subtask.ResultType;
            OT_PP_Ots_Subtask_Sequence_No = subtask.SortOrderNo;
        }

        public string OT_PP_Ots_Name { get; }

        public float? OT_PP_Ots_ResultNumeric { get; }

        public string OT_PP_Ots_ResultText { get; }

        public DateTime? OT_PP_Ots_ResultDateTime { get; }

        public DateTime? OT_PP_Ots_ResultDate { get; }

        public bool? OT_PP_Ots_ResultBoolean { get; }

        public bool OT_PP_Ots_Is_Without_Tolerance { get; }

        public bool OT_PP_Ots_Is_Not_Performed { get; }

        public bool OT_PP_Ots_Is_Within_Tolerance { get; }

        public bool OT_PP_Ots_Is_Out_Tolerance { get; }

        public string OT_PP_Ots_Tolerance_Status { get; }

        public int OT_PP_Ots_Subtask_Result_Type { get; }

        public int OT_PP_Ots_Subtask_Sequence_No { get; }
    }
}
