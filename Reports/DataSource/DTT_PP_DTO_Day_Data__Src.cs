/*
 * Holds one downtime occurrence shown under a given day, clipped to the selected period, with its
 * duration in minutes.
 */
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using System;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class DTT_PP_DTO_Day_Data__Src
    {
        public DTT_PP_DTO_Day_Data__Src(DateTime day, DowntimeStatistics dto, DateRange selectionTime)
        {
            // A null BeginTime makes the comparison false, so the null is kept rather than
            // replaced.
            DTT_PP_DTO_BeginTime = (selectionTime.FromDate > dto.BeginTime) ? selectionTime.FromDate : dto.BeginTime;
            // An open downtime (null EndTime) or one that ends after the selection is cut at the
            // selection end.
            DTT_PP_DTO_EndTime = ((selectionTime.ToDate < dto.EndTime) || (dto.EndTime == null)) ?
                selectionTime.ToDate : dto.EndTime;
            // For example, 900 s inside the period gives 15.0 minutes.
            DTT_PP_DTO_Duration_min = dto.DowntimeWithinSpecifiedPeriod / 60.0;
            DTT_PP_DTO_Team = dto.TeamName;
            DTT_PP_DTO_Notes = dto.Notes;
            DTT_PP_DTO_Improvements = dto.Improvements;
            DTT_PP_DTO_Day = day;
        }

        public DateTime DTT_PP_DTO_Day { get;}

        public DateTime? DTT_PP_DTO_BeginTime { get;}

        public DateTime? DTT_PP_DTO_EndTime { get; }

        public double? DTT_PP_DTO_Duration_min { get; }

        /// <summary>
        /// These two names are settable, unlike the other members, and are left empty by the
        /// constructor.
        /// </summary>
        public string DTT_PP_DTO_DTName { get; set; }
        
        public string DTT_PP_DTO_PPName { get; set; }
        
        public string DTT_PP_DTO_Team { get; }

        public string DTT_PP_DTO_Notes { get; }

        public string DTT_PP_DTO_Improvements { get;  }

    }
}
