/*
 * Describes a scheduled task on a production place and classifies it from the status field and its
 * subtasks' tolerance flags. For machine filtering it is identified by prodplaceId. The Is* status
 * checks compare the status field, not the Status string. The tolerance checks return false for
 * tasks finished as not performed; otherwise they read SubTasks, which must be non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes.OT;

namespace BRATAFEN.BL.Common.Classes
{
    public class OT_Task : IMachineFilterable
    {
        public int prodplaceId;
        public TaskEntityStatus status;

        public string ProdplaceName { get; set; }

        public int TaskId { get; set; }
        public int TaskHistoryId { get; set; }
        public string TaskName { get; set; }
        public string ScheduleTypeName { get; set; }
        public string Status { get; set; }

        public DateTime? EstimatedTime { get; set; }
        public DateTime EndTime { get; set; }
        public string OrderNo { get; set; }

        public string ProductNo { get; set; }

        public List<OT_Subtask> SubTasks { get; set; }

        public int Get_Id()
        {
            return prodplaceId;
        }

        public bool IsFinished()
        {
            return IsFinishedInTime() || IsFinishedOutTime() || IsFinishedNotPerformed();
        }

        public bool IsFinishedInTime()
        {
            return status == TaskEntityStatus.FinishedInTime;
        }

        public bool IsFinishedOutTime()
        {
            return status == TaskEntityStatus.FinishedOutTime;
        }


        public bool IsFinishedNotPerformed()
        {
            return status == TaskEntityStatus.FinishedNotPerformed;
        }


        public bool IsWithinTolerance()
        {
            if (IsFinishedNotPerformed())
            {
                return false;
            }

            // Subtasks without a tolerance limit pass, so a task with no limited subtasks is both
            // within tolerance and without tolerance.
            return SubTasks.All(s => !s.IsLimitedByTolerance || s.IsWithinTolerance);
        }

        public bool IsOutOfTolerance()
        {
            if (IsFinishedNotPerformed())
            {
                return false;
            }

            // True when at least one limited subtask is outside its tolerance; if none are
            // limited, the result is false.
            return SubTasks.Where(s => s.IsLimitedByTolerance).Any(s => !s.IsWithinTolerance);
        }

        public bool IsWithoutTolerance()
        {
            if (IsFinishedNotPerformed())
            {
                return false;
            }

            return SubTasks.All(s => !s.IsLimitedByTolerance);
        }
    }
}
