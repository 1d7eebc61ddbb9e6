/*
 * Builds two report lists from a SingleDataSource and caches each in a field on first read. The
 * first list gives, for each production place, its top downtime types by total time, capped so all
 * places together fit within about 100 rows. Types past the cap are merged into one "others" row.
 * The second list groups downtime statistics by place and type, totals them, and attaches per-day
 * detail rows. It is re-sorted on every read by place order and then by descending duration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.Extension;

namespace BRATAFEN.BL.Reports.DataSource
{
	public class Downtime_Type_Data__Src
	{
		private readonly SingleDataSource singleDataSource;

		private List<DTT_Data_Top100_DTT_per_PP__Src> pp_Chart_Data;
		private List<DTT_Data_per_PP__Src>             dt_Data_per_PP;

		public Downtime_Type_Data__Src( SingleDataSource singleDataSource )
		{
			this.singleDataSource = singleDataSource;
		}

		public List<DTT_Data_Top100_DTT_per_PP__Src> DTT_Data_Top100_DTT_per_PP
		{
			get
			{
				// Only a non-null result is cached. When the builder returns null, it runs again
				// on the next read.
				pp_Chart_Data = pp_Chart_Data ?? GetDttypesPerPPLimitedByHundred();
				return pp_Chart_Data;
			}
		}

		public List<DTT_Data_per_PP__Src> DTT_Data_per_PP
		{
			get
			{
				// The cached list stays unsorted. Each read returns a new sorted copy, or null
				// when there is no data.
				dt_Data_per_PP = dt_Data_per_PP ?? GetDTtypeByPPAndRelatedDtosByDay();

				return dt_Data_per_PP
					  ?.OrderBy( dt => dt.DTT_PP_PPSortOrder )
					  .ThenByDescending( dt => dt.DTT_PP_Duration_min )
					  .ToList();
			}
		}

		private List<DTT_Data_Top100_DTT_per_PP__Src> GetDttypesPerPPLimitedByHundred()
		{
			// All places' stats are flattened and regrouped by Get_Id, whose key is later matched
			// against production-place name ids.
			var dtTypeStatsGroupingsByPp = singleDataSource
				   .GetCompleteDowntimeTypesByPp()
				  ?.SelectMany(  dto => dto.Value  )
				  .ToList()
				  .ToLookup( dto => dto.Get_Id() );

			// Count() on a lookup is the number of groups, which is the number of places here.
			// With no places the result is null, which avoids dividing by zero below.
			if(  dtTypeStatsGroupingsByPp == null || dtTypeStatsGroupingsByPp.Count() == 0  )
				return null;
			
			// This is integer division: 3 places give 33 types each, and more than 100 places give
			// 0.
			var maxNumberOfTypesPerPP =
				100 / dtTypeStatsGroupingsByPp.Count();

			var pps = singleDataSource.GetOrderedNames( EntityType.Prodplace );
			var othersName = singleDataSource.GlobalizationService.Translate( "c_AllOthers" );

			return dtTypeStatsGroupingsByPp
				  .SelectMany( group =>
				   {
					   // The name stays null when the id is not among the ordered names.
					   var ppName = pps
						  ?.FirstOrDefault( name => name.Id == group.Key )
						  ?.Name;

					   // FindIndex returns -1 for an unknown id, and the result is 0 when the name
					   // list itself is null.
					   var ppOrder = pps
							?.FindIndex( name => name.Id == group.Key ) ?? 0;
						
					   // Stats are ranked by total seconds. The last lambda folds the remaining
					   // stats into one grey row under the translated "all others" label, summing
					   // their seconds and occasion counts.
					   return group
							 .ToList()
							 .TakeTopAndOthersMapped(
								 maxNumberOfTypesPerPP,
								 dtt => new DTT_Data_Top100_DTT_per_PP__Src( ppName, ppOrder, dtt ),
								 dtt => dtt.DowntimeTime.TotalSeconds,
								 other => new DTT_Data_Top100_DTT_per_PP__Src( ppName, ppOrder, othersName, "#E5E3E3",
								                                               (long)other.Sum( r => r.DowntimeTime.TotalSeconds ),
								                                               other.Sum( r => r.DtoWithNonemptyDurationCount ) ) );
				   } )
				  .OrderBy( p => p.DTT_PP_PPSortOrder )
				  .ToList();
		}

		private List<DTT_Data_per_PP__Src> GetDTtypeByPPAndRelatedDtosByDay()
		{
			var fromDate = singleDataSource.Selection.TimeSelection.SelectedTime.FromDate;

			// Keyed by day. Each value is that day's range within the selected period, and it
			// drives the per-day detail rows.
			var dayRanges = singleDataSource.Service.SplitPeriodIntoDayRanges( singleDataSource.Selection.TimeSelection.SelectedTime );

			var dtosGroupedByPP = singleDataSource.GetCompleteDowntimeStatisticsByPp()
				 ?.SelectMany( dto => dto.Value )
				 .ToList();

			// A null means the source had no statistics. An empty list continues and yields an
			// empty result.
			if(  dtosGroupedByPP == null  )
				return null;

			var pps = singleDataSource.GetOrderedNames( EntityType.Prodplace );

			// Only entries with positive period downtime are kept. Tuple keys compare by value, so
			// every entry with the same (place, type) pair falls into one group.
			return dtosGroupedByPP
				  .Where( dto => dto.DowntimeWithinSpecifiedPeriod > 0 )
				  .ToLookup( dto => Tuple.Create( dto.ProdPlace_Id, dto.DTType_Id ) )
				  .Select( group =>
				   {
					   var ppName = pps?.FirstOrDefault( name => name.Id == @group.Key.Item1 )?.Name;
					   var ppSortOrderIndex = pps?.FindIndex( name => name.Id == @group.Key.Item1 ) ?? 0;

					   return new DTT_Data_per_PP__Src(
						   ppName,
						   ppSortOrderIndex,
						   group.ToList(),
						   dayRanges,
						   singleDataSource.Selection.TimeSelection.SelectedTime );
				   } )
				  .ToList();
		}

		/// <summary>
		/// These three helpers forward to the data source with the production-place entity type and
		/// add no logic.
		/// </summary>
		internal List<NameEntity> GetOrderedProdplaceNames() => singleDataSource.GetOrderedNames( EntityType.Prodplace );
		internal List<DowntimeTypeStat> GetDowntimeTypes() => singleDataSource.GetDowntimeTypes( EntityType.Prodplace );
		internal List<DtoDetailed> GetDtos() => singleDataSource.GetDtos( EntityType.Prodplace );
	}

	/// <summary>
	/// One row per place and downtime type. Its totals come from a group of DowntimeStatistics, and
	/// its detail list holds one entry per downtime per day.
	/// </summary>
	public class DTT_Data_per_PP__Src
	{
		public DTT_Data_per_PP__Src(
			string ppName, int ppSortOrderIndex,
			List<DowntimeStatistics> list,
			Dictionary<DateTime, DateRange> dayRanges, DateRange selectedTime )
		{
			// With a null list, every property keeps its default and DTT_PP_DTO_Data stays null.
			if(  list == null  )
				return;

			DTT_PP_PPName       = ppName;
			DTT_PP_PPSortOrder  = ppSortOrderIndex;
			// The first entry supplies the name and colour, so the list must be non-empty or First
			// throws. The caller only passes non-empty groups.
			DTT_PP_DTName       = list.First().DTTypeNameLocalized ?? "c_Uncoded";
			DTT_PP_DTColor      = list.First().Color;
			// Period downtime is summed and divided by 60 to give minutes.
			DTT_PP_Duration_min = list.Sum( dto => dto.DowntimeWithinSpecifiedPeriod ) / 60.0;
			// The caller already filters out non-positive entries, so for its groups this equals
			// the list length.
			DTT_PP_DTOccassions_Count =
				list.Count( dto => dto.DowntimeWithinSpecifiedPeriod > 0 );
			// Each day keeps downtimes that begin before the day ends. Only days other than the
			// selection's first day also require a start on or after the day's start. So a
			// downtime that began before the selection still shows under the first day.
			DTT_PP_DTO_Data = dayRanges.SelectMany( range =>
			                                        {
				                                        var downtimes = list.Where( dto => dto.BeginTime < range.Value.ToDate );

				                                        if(  range.Value.FromDate != selectedTime.FromDate  )
				                                        {
					                                        downtimes = downtimes.Where( dto => dto.BeginTime >= range.Value.FromDate );
				                                        }

				                                        return downtimes
					                                              .Select( dto => new DTT_PP_DTO_Day_Data__Src( range.Key, dto, selectedTime )
					                                              {
						                                              DTT_PP_DTO_PPName = DTT_PP_PPName,
						                                              DTT_PP_DTO_DTName = DTT_PP_DTName
					                                              } )
					                                              .ToList();
			                                        } )
				                               .ToList();
		}

		public string DTT_PP_PPName { get; }

		public int DTT_PP_PPSortOrder { get; }

		public string DTT_PP_DTName { get; }

		public string DTT_PP_DTColor { get; }

		public double? DTT_PP_Duration_min { get; }

		/// <summary>
		/// Computed on each read: total minutes divided by occasions through SafeDivisionWhenZero.
		/// </summary>
		public double? DTT_PP_Average_Duration_min => DTT_PP_Duration_min.SafeDivisionWhenZero( DTT_PP_DTOccassions_Count );

		public double DTT_PP_DTOccassions_Count { get; }

		public List<DTT_PP_DTO_Day_Data__Src> DTT_PP_DTO_Data { get; }
	}
}
