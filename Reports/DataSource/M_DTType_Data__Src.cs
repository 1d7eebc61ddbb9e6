/*
 * Turns the statistics of one downtime type into a read-only report row. The constructor copies
 * the localized and internal names, the id, the color and the downtime duration from a
 * DowntimeTypeStat, in seconds, minutes and hours. It then divides that duration in seconds by
 * each of five totals that the caller supplies. Two computed flags compare the stored loss-type id
 * with LossType values.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_DTType_Data__Src
    {
        internal M_DTType_Data__Src(
            DowntimeTypeStat dttype,
            double lossSummarySec,
            double plannedProductionSec,
            double allOeeDtosDurationSec,
            double dttypeLossGroupDurationSec,
            double totalLoss)
        {
            M_DTType_Group_Name = dttype.DTTypeGroupNameLocalized;
            M_DTType_Group_Name_Internal = dttype.DTTypeGroupName;
            M_DTType_Name = dttype.DTTypeNameLocalized;
            M_DTType_Id = dttype.DTTypeId;
            M_DTType_Color = dttype.Color;
            M_DTType_TotalDuration_sec = dttype.DowntimeTime.TotalSeconds;
            M_DTType_TotalDuration_min = dttype.DowntimeTime.TotalMinutes;
            M_DTType_TotalDuration_h = dttype.DowntimeTime.TotalHours;
            M_DTType_Occasions_Count = dttype.DtoWithNonemptyDurationCount;
            // The enum is stored as an int, so the flags below compare it against int casts of
            // LossType members.
            M_DTType_Group_Losstype_Id = (int)dttype.LossType;
            // Each ratio is this type's downtime seconds over one caller total, with 0 given as
            // the fallback for a zero divisor; for example, 1800 s over a lossSummarySec of 7200
            // gives 0.25.
            M_Downtime_Duration_Ratio_Per_Summary = dttype.DowntimeTime.TotalSeconds.SafeDivisionWhenZero(lossSummarySec, 0);
            M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary = dttype.DowntimeTime.TotalSeconds.SafeDivisionWhenZero(dttypeLossGroupDurationSec, 0);
            M_Downtime_Duration_Ratio_Per_Total_Loss = dttype.DowntimeTime.TotalSeconds.SafeDivisionWhenZero(totalLoss, 0);
            M_Downtime_Duration_Ratio_Per_Planned_Production = dttype.DowntimeTime.TotalSeconds.SafeDivisionWhenZero(plannedProductionSec, 0);
            M_Downtime_Duration_Ratio_Per_Total_Summary = dttype.DowntimeTime.TotalSeconds.SafeDivisionWhenZero(allOeeDtosDurationSec, 0);
            this.IsMachineType = dttype.IsEquipment;
        }

        internal string M_DTType_Group_Name { get; }
        internal string M_DTType_Group_Name_Internal { get; }
        internal string M_DTType_Name { get; }
        internal int M_DTType_Id { get; }
        internal string M_DTType_Color { get; }
        internal double? M_DTType_TotalDuration_sec { get; }
        internal double? M_DTType_TotalDuration_min { get; }
        internal double M_DTType_TotalDuration_h { get; }
        internal double? M_Downtime_Duration_Ratio_Per_Summary { get; }
        internal double? M_Downtime_Duration_Ratio_Per_DttypeLossGroup_Summary { get; }
        internal double? M_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        internal double M_Downtime_Duration_Ratio_Per_Total_Summary { get; }
        internal bool IsMachineType { get; }
        internal double? M_Downtime_Duration_Ratio_Per_Total_Loss { get; }
        internal long? M_DTType_Occasions_Count { get; }
        internal int? M_DTType_Group_Losstype_Id { get; }

        /// <summary>
        /// The loss-type id is always set in the constructor, so these flags follow only the stat's
        /// LossType.
        /// </summary>
        internal bool M_DTType_Is_Availability_Loss => this.M_DTType_Group_Losstype_Id == (int)LossType.AvailabilityLoss;
        internal bool M_DTType_Is_Noproduction => this.M_DTType_Group_Losstype_Id == (int)LossType.NoProduction;
    }
}
