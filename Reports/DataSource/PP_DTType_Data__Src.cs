/*
 * Copies one downtime type's figures from the machine-level row into production-place property
 * names. The copy happens once, in the constructor. After that the object is an immutable snapshot
 * and does not follow later changes in the source.
 */
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_DTType_Data__Src
    {
        /// <summary>
        /// Plain one-to-one copy; no value is recomputed, so the durations and ratios are exactly
        /// those of the source.
        /// </summary>
        internal PP_DTType_Data__Src(M_DTType_Data__Src dttype)
        {
            PP_DTType_Group_Name = dttype.M_DTType_Group_Name;
            PP_DTType_Group_Name_Internal = dttype.M_DTType_Group_Name_Internal;
            PP_DTType_Name = dttype.M_DTType_Name;
            PP_DTType_Id = dttype.M_DTType_Id;
            PP_DTType_Color = dttype.M_DTType_Color;
            PP_DTType_TotalDuration_sec = dttype.M_DTType_TotalDuration_sec;
            PP_DTType_TotalDuration_min = dttype.M_DTType_TotalDuration_min;
            PP_DTType_TotalDuration_h = dttype.M_DTType_TotalDuration_h;
            PP_DTType_Occasions_Count = dttype.M_DTType_Occasions_Count;
            PP_DTType_Group_Losstype_Id = dttype.M_DTType_Group_Losstype_Id;
            PP_Downtime_Duration_Ratio_Per_Summary = dttype.M_Downtime_Duration_Ratio_Per_Summary;
            PP_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary = dttype.M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary;
            // The plural Total_Losses property is filled from the source's singular Total_Loss
            // ratio.
            PP_Downtime_Duration_Ratio_Per_Total_Losses = dttype.M_Downtime_Duration_Ratio_Per_Total_Loss;
            PP_Downtime_Duration_Ratio_Per_Planned_Production = dttype.M_Downtime_Duration_Ratio_Per_Planned_Production;
            PP_DTType_Is_Availability_Loss = dttype.M_DTType_Is_Availability_Loss;
            PP_DTType_Is_Noproduction = dttype.M_DTType_Is_Noproduction;
            // The source member here has no M_ prefix, unlike the others.
            PP_DTType_Is_Machine_Type = dttype.IsMachineType;
            PP_Downtime_Duration_Ratio_Per_Total_Summary = dttype.M_Downtime_Duration_Ratio_Per_Total_Summary;
        }
        
        public string PP_DTType_Group_Name { get; }
        public string PP_DTType_Group_Name_Internal { get; }

        public int PP_DTType_Id { get; }
        public string PP_DTType_Name { get; }
        public string PP_DTType_Color { get; }
        public double? PP_DTType_TotalDuration_sec { get; }
        public double? PP_DTType_TotalDuration_min { get; }
        /// <summary>
        /// Unlike the seconds and minutes totals, the hour total is not nullable.
        /// </summary>
        public double PP_DTType_TotalDuration_h { get; }
        public double? PP_Downtime_Duration_Ratio_Per_Summary { get; }
        public double? PP_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary { get; }
        public double? PP_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        public long? PP_DTType_Occasions_Count { get; }
        public int? PP_DTType_Group_Losstype_Id { get; }
        public double? PP_Downtime_Duration_Ratio_Per_Total_Losses { get; }
        public bool PP_DTType_Is_Availability_Loss { get; }
        public bool PP_DTType_Is_Noproduction { get; }
        public bool PP_DTType_Is_Machine_Type { get; }
        /// <summary>
        /// Also not nullable, unlike the other ratios above.
        /// </summary>
        public double PP_Downtime_Duration_Ratio_Per_Total_Summary { get; }
    }
}
