/*
 * Checks the state predicates of downtime records, tasks and subtasks by setting raw fields and
 * asserting what each predicate returns. Downtime state is driven by Flag, Manual and whether an
 * end time is set. Task state depends on status and on the tolerance fields of its subtasks, and
 * subtask state on ResultType and result. Each theory row lists one input with the expected answer
 * of every related predicate, so a changed mapping shows up as a failing row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.OT;
using NodaTime;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    public class StateTests
    {
        [Fact]
        public void DowntimeAndTaskReportTheirStates()
        {
            // Only a start time is set, so the downtime is expected to be ongoing. Flag 0 and
            // Manual 1 are the codes that the theories below map to uncoded and manual.
            var downtime = new DtoDetailed { Flag = 0, Manual = 1, FromDate = Instant.FromUtc(2024, 1, 1, 8, 0).InUtc() };
            var task = new OT_Task
            {
                status = TaskEntityStatus.FinishedInTime,
                SubTasks = new List<OT_Subtask>
                {
                    new OT_Subtask { ResultType = SubtaskEntityResultType.Number, result = 2.5, IsLimitedByTolerance = true, IsWithinTolerance = true },
                    new OT_Subtask { ResultType = SubtaskEntityResultType.Text, result = null }
                }
            };

            Assert.True(downtime.IsUncoded());
            Assert.True(downtime.IsManual());
            Assert.True(downtime.IsOngoing());
            Assert.True(task.IsFinished());
            Assert.True(task.IsWithinTolerance());
            // 2.5 is exactly representable as a float, so comparing against 2.5f involves no
            // rounding.
            Assert.Equal(2.5f, task.SubTasks[0].NumericResult);
            // A Text subtask whose result is null counts as not performed.
            Assert.True(task.SubTasks[1].IsNotPerformed());
        }

        [Theory]
        [InlineData(0, true, false)]
        [InlineData(2, false, true)]
        [InlineData(null, false, false)]
        public void DowntimeFlagTellsUncodedAndOutsideProduction(int? flag, bool uncoded, bool outside)
        {
            // Flag 0 is expected to mean uncoded and 2 outside production, while null matches
            // neither.
            var downtime = new DtoDetailed { Flag = flag };

            Assert.Equal(uncoded, downtime.IsUncoded());
            Assert.Equal(outside, downtime.IsOutsideProduction());
        }

        [Theory]
        [InlineData(1, true, false)]
        [InlineData(2, false, true)]
        [InlineData(null, false, false)]
        public void DowntimeManualTellsManualAndScheduled(int? manual, bool isManual, bool scheduled)
        {
            // ToDate is set in every row, so IsOngoing is false whatever Manual holds. Manual 1
            // means manual, 2 means scheduled, and null means neither.
            var downtime = new DtoDetailed { Manual = manual, ToDate = Instant.FromUtc(2024, 1, 1, 9, 0).InUtc() };

            Assert.Equal(isManual, downtime.IsManual());
            Assert.Equal(scheduled, downtime.IsScheduled());
            Assert.False(downtime.IsOngoing());
        }

        [Theory]
        [InlineData(TaskEntityStatus.NotStarted, false, false, false, false)]
        [InlineData(TaskEntityStatus.Started, false, false, false, false)]
        [InlineData(TaskEntityStatus.FinishedInTime, true, true, false, false)]
        [InlineData(TaskEntityStatus.FinishedOutTime, true, false, true, false)]
        [InlineData(TaskEntityStatus.FinishedNotPerformed, true, false, false, true)]
        public void TaskStatusTellsHowItFinished(TaskEntityStatus status, bool finished, bool inTime, bool outTime, bool notPerformed)
        {
            var task = new OT_Task { status = status };

            // Packing the four predicates into one array makes a failing row show all four answers
            // at once. The rows expect every finished status to report IsFinished plus exactly one
            // of the three specific predicates.
            Assert.Equal(new[] { finished, inTime, outTime, notPerformed },
                new[] { task.IsFinished(), task.IsFinishedInTime(), task.IsFinishedOutTime(), task.IsFinishedNotPerformed() });
        }

        /// <summary>
        /// Subtasks as letters: L = limited and within, X = limited and outside, F = not limited.
        /// </summary>
        [Theory]
        [InlineData("", TaskEntityStatus.FinishedInTime, true, false, true)]
        [InlineData("F", TaskEntityStatus.FinishedInTime, true, false, true)]
        [InlineData("LF", TaskEntityStatus.FinishedInTime, true, false, false)]
        [InlineData("LX", TaskEntityStatus.FinishedOutTime, false, true, false)]
        [InlineData("L", TaskEntityStatus.FinishedNotPerformed, false, false, false)]
        [InlineData("X", TaskEntityStatus.FinishedNotPerformed, false, false, false)]
        [InlineData("F", TaskEntityStatus.FinishedNotPerformed, false, false, false)]
        public void TaskToleranceFollowsItsLimitedSubtasks(string subtasks, TaskEntityStatus status, bool within, bool outOf, bool without)
        {
            var task = new OT_Task
            {
                status = status,
                SubTasks = subtasks.Select(c => new OT_Subtask { IsLimitedByTolerance = c != 'F', IsWithinTolerance = c == 'L' }).ToList()
            };

            Assert.Equal(new[] { within, outOf, without }, new[] { task.IsWithinTolerance(), task.IsOutOfTolerance(), task.IsWithoutTolerance() });
        }

        [Theory]
        [InlineData(SubtaskEntityResultType.Null, false)]
        [InlineData(SubtaskEntityResultType.Number, true)]
        public void SubtaskWithoutResultIsNotPerformedUnlessItNeedsNone(SubtaskEntityResultType type, bool notPerformed)
        {
            // Without a result, a Number subtask is not performed, but a Null-type subtask is not
            // flagged. Any non-null result makes both count as performed.
            Assert.Equal(notPerformed, new OT_Subtask { ResultType = type }.IsNotPerformed());
            Assert.False(new OT_Subtask { ResultType = type, result = "x" }.IsNotPerformed());
        }

        [Theory]
        [InlineData(SubtaskEntityResultType.Number, "Numeric")]
        [InlineData(SubtaskEntityResultType.DateTime, "DateTime")]
        [InlineData(SubtaskEntityResultType.Date, "Date")]
        [InlineData(SubtaskEntityResultType.Boolean, "Boolean")]
        [InlineData(SubtaskEntityResultType.Text, "Text")]
        [InlineData(SubtaskEntityResultType.Null, "")]
        public void SubtaskResultReadsOnlyAsItsOwnType(SubtaskEntityResultType type, string expected)
        {
            // Each type gets a value of its own kind. The Null type gets a string to show that a
            // value is ignored when no result is expected.
            var values = new Dictionary<SubtaskEntityResultType, object>
            {
                [SubtaskEntityResultType.Number] = 4, [SubtaskEntityResultType.DateTime] = new DateTime(2024, 3, 1, 10, 30, 0),
                [SubtaskEntityResultType.Date] = new DateTime(2024, 3, 1), [SubtaskEntityResultType.Boolean] = true,
                [SubtaskEntityResultType.Text] = "ok", [SubtaskEntityResultType.Null] = "ignored",
            };
            var subtask = new OT_Subtask { ResultType = type, result = values[type] };
            var results = new Dictionary<string, object>
            {
                ["Numeric"] = subtask.NumericResult, ["DateTime"] = subtask.DateTimeResult, ["Date"] = subtask.DateResult,
                ["Boolean"] = subtask.BooleanResult, ["Text"] = subtask.TextResult,
            };

            // Only the accessor matching the subtask's type may return non-null, so joining the
            // non-null keys yields exactly that one name, or "" for Null.
            Assert.Equal(expected, string.Join(",", results.Where(r => r.Value != null).Select(r => r.Key)));
            if (expected != "")
            {
                // The values are compared as text, so the int 4 also matches a numeric result
                // stored as another numeric type.
                Assert.Equal(Convert.ToString(values[type]), Convert.ToString(results[expected]));
            }

            // With no result set, both the numeric and text accessors are expected to return null
            // for every type. The ?? reaches TextResult only when NumericResult is null.
            Assert.Null(new OT_Subtask { ResultType = type }.NumericResult ?? (object)new OT_Subtask { ResultType = type }.TextResult);
        }
    }
}
