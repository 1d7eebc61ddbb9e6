/*
 * Builds one downtime-type-group row for machine reports. It turns second totals into minutes,
 * availabilities and shares of the loss and planned-production totals. Every value is fixed in the
 * constructor, which M_Losses_Data__Src calls once per group.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_DTGroup_Data__Src
    {
        internal M_DTGroup_Data__Src(DowntimeTypeGroup dtgroup, double lossSummarySec, double plannedProductionSec, double productionSec, double technicalLossesSec, double durationInSec, int dtoCount)
        {
            this.M_DTGroup_Id = dtgroup.DTTypeGroup_Id;
            M_DTGroup_TechnicalLosses_min = technicalLossesSec / 60;
            M_DTGroup_Name = dtgroup.DTTypeGroupNameLocalized;
            M_DTGroup_Color = dtgroup.Color;
            M_DTGroup_TotalDuration_min = durationInSec / 60;
            M_DTGroup_Occasions_Count = dtoCount;
            M_DTGroup_Losstype_Id = dtgroup.LossType_Id;
            // Only Equipment loss groups reduce availability: production over production plus
            // group downtime. For example, 3600 s produced and 1200 s down gives 3600/4800 = 0.75,
            // shown as 75. Other loss types report a flat 100.
            M_DTGroup_Availability = M_DTGroup_Losstype_Id != (int)LossType.Equipment ? 100 : productionSec.SafeDivisionWhenZero(productionSec + durationInSec, 0) * 100;
            // This uses the technical-loss seconds for every loss type, so non-equipment groups,
            // which receive 0 technical seconds, work out at 100 whenever production time is
            // non-zero.
            M_DTGroup_TechicalAvailability = productionSec.SafeDivisionWhenZero(productionSec + technicalLossesSec, 0) * 100;
            // The ratio is a fraction, and the _prc value below is the same fraction times 100.
            // For example, 900 s of a 3600 s loss summary gives 0.25 and 25.
            M_Downtime_Duration_Ratio_Per_Summary = durationInSec.SafeDivisionWhenZero(lossSummarySec, 0);
            M_DTGroup_Part_of_Total_Loss_prc = M_Downtime_Duration_Ratio_Per_Summary * 100;
            // This stays a fraction of planned production seconds and is not scaled to a
            // percentage.
            M_Downtime_Duration_Ratio_Per_Planned_Production = durationInSec.SafeDivisionWhenZero(plannedProductionSec, 0);
        }

       
        internal int M_DTGroup_Id { get; }
        internal string M_DTGroup_Name { get; }
        internal string M_DTGroup_Color { get; }
        internal double? M_DTGroup_TotalDuration_min { get; }
        internal double? M_DTGroup_Availability { get; }
        internal double? M_DTGroup_TechicalAvailability { get; }
        internal double? M_DTGroup_TechnicalLosses_min { get; }
        internal long? M_DTGroup_Occasions_Count { get; }
        internal int? M_DTGroup_Losstype_Id { get; }
        internal double? M_Downtime_Duration_Ratio_Per_Summary { get; }

        internal double? M_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        internal double? M_DTGroup_Part_of_Total_Loss_prc { get; }
    }
}
