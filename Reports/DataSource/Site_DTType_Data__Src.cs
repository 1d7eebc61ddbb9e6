/*
 * Flattens one downtime type's statistics into read-only Site_ properties for site reports. Each
 * value is copied from an M_DTType_Data__Src once, when the object is constructed. Reads never
 * touch the source again. The internal constructor keeps creation inside this assembly.
 */
using BRATAFEN.BL.Reports.Entity;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_DTType_Data__Src
    {
        /// <summary>
        /// A null dttype throws on its first member read; nullable counts, ids and ratios keep
        /// their nulls.
        /// </summary>
        internal Site_DTType_Data__Src(M_DTType_Data__Src dttype)
        {
            Site_DTType_Group_Name = dttype.M_DTType_Group_Name;
            Site_DTType_Group_Name_Internal = dttype.M_DTType_Group_Name_Internal;
            Site_DTType_Name = dttype.M_DTType_Name;
            Site_DTType_Color = dttype.M_DTType_Color;
            Site_DTType_TotalDuration_min = dttype.M_DTType_TotalDuration_min;
            Site_DTType_TotalDuration_h = dttype.M_DTType_TotalDuration_h;
            Site_DTType_Occasions_Count = dttype.M_DTType_Occasions_Count;
            Site_DTType_Group_Losstype_Id = dttype.M_DTType_Group_Losstype_Id;
            Site_Downtime_Duration_Ratio_Per_Summary = dttype.M_Downtime_Duration_Ratio_Per_Summary;
            Site_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary = dttype.M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary;
            // Here too the source's Total_Loss value lands in the Total_Losses property.
            Site_Downtime_Duration_Ratio_Per_Total_Losses = dttype.M_Downtime_Duration_Ratio_Per_Total_Loss;
            Site_Downtime_Duration_Ratio_Per_Planned_Production = dttype.M_Downtime_Duration_Ratio_Per_Planned_Production;
            Site_DTType_Is_Availability_Loss = dttype.M_DTType_Is_Availability_Loss;
        }
        public string Site_DTType_Group_Name { get; }
        public string Site_DTType_Group_Name_Internal { get; }
        public string Site_DTType_Name { get; }
        public string Site_DTType_Color { get; }
        public double? Site_DTType_TotalDuration_min { get; }
        /// <summary>
        /// Holds a plain double, so the source's hour total always gives a value, while the minute
        /// total above may be null.
        /// </summary>
        public double Site_DTType_TotalDuration_h { get; }
        public double? Site_Downtime_Duration_Ratio_Per_Summary { get; }
        public double? Site_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary { get; }
        public double? Site_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        public long? Site_DTType_Occasions_Count { get; }
        public int? Site_DTType_Group_Losstype_Id { get; }
        public double? Site_Downtime_Duration_Ratio_Per_Total_Losses { get; }
        public bool Site_DTType_Is_Availability_Loss { get; }
    }
}
