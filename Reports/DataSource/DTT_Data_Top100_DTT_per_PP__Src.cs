/*
 * Holds one chart row for a production place and one downtime type: the place name and sort index,
 * the type's name and colour, total downtime in minutes and how many occurrences it had. The
 * second constructor builds the row from a DowntimeTypeStat.
 */
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
	public class DTT_Data_Top100_DTT_per_PP__Src
	{
		public DTT_Data_Top100_DTT_per_PP__Src(
			string ppName, int ppOrderIndex,
			string dttName, string color,
			long   downtimeSec, int occasionsCnt )
		{
			DTT_PP_PPName             = ppName;
			DTT_PP_PPSortOrder        = ppOrderIndex;
			DTT_PP_DTTName            = dttName;
			// Seconds become fractional minutes, so 90 s gives 1.5. The property is nullable, but
			// this constructor always sets it.
			DTT_PP_DTDuration_min     = downtimeSec / 60.0;
			DTT_PP_DTOccasions_Count  = occasionsCnt;
			DTT_PP_Color              = color;
		}

		/// <summary>
		/// The cast to long drops fractional seconds before conversion, so 90.7 s becomes 90 s and
		/// then 1.5 min.
		/// </summary>
		internal DTT_Data_Top100_DTT_per_PP__Src( string ppName, int ppOrderIndex, DowntimeTypeStat dtt ) :
			this( ppName, ppOrderIndex, dtt.DTTypeNameLocalized, dtt.Color,
			      (long)dtt.DowntimeTime.TotalSeconds, dtt.DtoWithNonemptyDurationCount ) { }

		public string DTT_PP_PPName            { get; }
		public string DTT_PP_DTTName           { get; }
		public double? DTT_PP_DTDuration_min   { get; }
		public int DTT_PP_DTOccasions_Count    { get; }
		public string DTT_PP_Color             { get; }
		public int DTT_PP_PPSortOrder          { get; }
	}
}
