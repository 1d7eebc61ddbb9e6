/*
 * Flattens one downtime type's statistics into read-only OS_ properties for reports. It copies
 * each value from an M_DTType_Data__Src once, in its constructor, so later reads never go back to
 * the source. Only code in the same assembly can create one.
 */
using BRATAFEN.BL.Reports.Entity;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OS_DTType_Data__Src 
    {
        /// <summary>
        /// Reads every copied member of dttype exactly once; a null dttype throws on the first
        /// read.
        /// </summary>
        internal OS_DTType_Data__Src(M_DTType_Data__Src dttype)
        {
            OS_DTType_Group_Name = dttype.M_DTType_Group_Name;
            OS_DTType_Group_Name_Internal = dttype.M_DTType_Group_Name_Internal;
            OS_DTType_Name = dttype.M_DTType_Name;
            OS_DTType_Color = dttype.M_DTType_Color;
            OS_DTType_TotalDuration_min = dttype.M_DTType_TotalDuration_min;
            OS_DTType_TotalDuration_h = dttype.M_DTType_TotalDuration_h;
            OS_DTType_Occasions_Count = dttype.M_DTType_Occasions_Count;
            OS_DTType_Group_Losstype_Id = dttype.M_DTType_Group_Losstype_Id;
            // The four ratios are copied as they are: nulls stay null and no ratio is recomputed
            // here.
            OS_Downtime_Duration_Ratio_Per_Summary = dttype.M_Downtime_Duration_Ratio_Per_Summary;
            OS_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary = dttype.M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary;
            // The source name ends in Total_Loss and the target in Total_Losses; both hold the
            // same value.
            OS_Downtime_Duration_Ratio_Per_Total_Losses = dttype.M_Downtime_Duration_Ratio_Per_Total_Loss;
            OS_Downtime_Duration_Ratio_Per_Planned_Production = dttype.M_Downtime_Duration_Ratio_Per_Planned_Production;
            OS_DTType_Is_Availability_Loss = dttype.M_DTType_Is_Availability_Loss;
        }
        public string OS_DTType_Group_Name { get; }
        public string OS_DTType_Group_Name_Internal { get; }
        public string OS_DTType_Name { get; }
        public string OS_DTType_Color { get; }
        public double? OS_DTType_TotalDuration_min { get; }
        /// <summary>
        /// The source must give a non-nullable hour total, unlike the nullable minute total, or
        /// this assignment would not compile.
        /// </summary>
        public double OS_DTType_TotalDuration_h { get; private set; }
        public double? OS_Downtime_Duration_Ratio_Per_Summary { get; }
        public double? OS_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary { get; }
        public double? OS_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        public long? OS_DTType_Occasions_Count { get; }
        public int? OS_DTType_Group_Losstype_Id { get; }
        public double? OS_Downtime_Duration_Ratio_Per_Total_Losses { get; }
        public bool OS_DTType_Is_Availability_Loss { get; }
    }
}
