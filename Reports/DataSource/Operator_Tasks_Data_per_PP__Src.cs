/*
 * Summarises one group of operator tasks into a report row. The name fields come from the first
 * task, and every count comes from a status predicate on each task. Each percentage is a count
 * divided through SafeDivisionWhenZero by either the planned count or the finished count. One
 * detail row is built per task.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.Extension;

namespace BRATAFEN.BL.Reports.DataSource
{
	public class Operator_Tasks_Data_per_PP__Src
	{
		/// <summary>
		/// The first task supplies the place, task and schedule names, so the group is expected to
		/// share them.
		/// </summary>
		internal Operator_Tasks_Data_per_PP__Src( List<OT_Task> group )
		{
			var firstOtTask = group.FirstOrDefault();
			// For an empty group, all counts stay 0, the names stay null and the detail list stays
			// null.
			if(  firstOtTask == null  ) return;

			OT_PP_PPName             = firstOtTask.ProdplaceName;
			OT_PP_OTName             = firstOtTask.TaskName;
			OT_PP_Schedule_Type      = firstOtTask.ScheduleTypeName;
			OT_PP_Planned_Count      = group.Count();
			// Tasks that are finished but marked not performed are excluded from the finished
			// count.
			OT_PP_Finished_Count     = group.Count(  entity => !entity.IsFinishedNotPerformed() && entity.IsFinished()  );
			// This is a ratio, not scaled by 100: 3 finished out of 4 planned gives 0.75.
			OT_PP_Finished_pct_of_all = ( (double)OT_PP_Finished_Count ).SafeDivisionWhenZero( OT_PP_Planned_Count );
			OT_PP_Finished_in_Time_Count = group.Count( entity => entity.IsFinishedInTime() );
			// The in-time and late shares are taken of finished tasks, while the other shares use
			// the planned count.
			OT_PP_Finished_in_Time_pct_of_Finished
				= ( (double)OT_PP_Finished_in_Time_Count ).SafeDivisionWhenZero( OT_PP_Finished_Count );
			OT_PP_Finished_not_in_Time_Count = group.Count( entity => entity.IsFinishedOutTime() );
			OT_PP_Finished_not_in_Time_pct_of_Finished
				= ( (double)OT_PP_Finished_not_in_Time_Count ).SafeDivisionWhenZero( OT_PP_Finished_Count );
			OT_PP_not_Performed_Count       = group.Count( entity => entity.IsFinishedNotPerformed() );
			OT_PP_not_Performed_pct_of_all   = ( (double)OT_PP_not_Performed_Count ).SafeDivisionWhenZero( OT_PP_Planned_Count );
			OT_PP_Finished_Within_Tolerance_Count     = group.Count( entity => entity.IsWithinTolerance() );
			OT_PP_Finished_Within_Tolerance_pct_of_all
				= ( (double)OT_PP_Finished_Within_Tolerance_Count ).SafeDivisionWhenZero( OT_PP_Planned_Count );
			// Every task not within tolerance counts here, whatever its finish state.
			OT_PP_Finished_Out_of_Tolerance_Count     = group.Count( entity => !entity.IsWithinTolerance() );
			OT_PP_Finished_Out_of_Tolerance_pct_of_all
				= ( (double)OT_PP_Finished_Out_of_Tolerance_Count ).SafeDivisionWhenZero( OT_PP_Planned_Count );
			// This uses IsOutOfTolerance, a different predicate from the negation above, so this
			// total can differ from the sum of the within and out-of-tolerance counts.
			OT_PP_Planned_With_Tolerance_Count = OT_PP_Finished_Within_Tolerance_Count + group.Count( entity => entity.IsOutOfTolerance() );
			// The detail rows follow the group's order.
			OT_PP_Individual_Task_Data         = group.Select( entity => new OT_PP_Individual_Task_Data__Src( entity ) ).ToList();
		}

		public string OT_PP_PPName                                           { get; }
		public string OT_PP_OTName                                           { get; }
		public string OT_PP_Schedule_Type                                    { get; }
		public int OT_PP_Planned_Count                                       { get; }
		public int OT_PP_Planned_With_Tolerance_Count                        { get; }
		public int OT_PP_Finished_Count                                      { get; }
		public double OT_PP_Finished_pct_of_all                              { get; }
		public int OT_PP_Finished_in_Time_Count                              { get; }
		public double OT_PP_Finished_in_Time_pct_of_Finished                 { get; }
		public int OT_PP_Finished_not_in_Time_Count                          { get; }
		public double OT_PP_Finished_not_in_Time_pct_of_Finished             { get; }
		public int OT_PP_not_Performed_Count                                 { get; }
		public double OT_PP_not_Performed_pct_of_all                         { get; }
		public int OT_PP_Finished_Within_Tolerance_Count                     { get; }
		public double OT_PP_Finished_Within_Tolerance_pct_of_all             { get; }
		public int OT_PP_Finished_Out_of_Tolerance_Count                     { get; }
		public double OT_PP_Finished_Out_of_Tolerance_pct_of_all             { get; }
		public List<OT_PP_Individual_Task_Data__Src> OT_PP_Individual_Task_Data { get; }
	}
}
