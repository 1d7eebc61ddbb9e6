/*
 * Turns one loss group's duration in seconds into hours and into its share of planned production
 * time. The results are kept in read-only properties along with the group names and a count that
 * defaults to 0.
 */
using System;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data.OS_Losses_Data
{
    public class OS_LossGroup_Data__Src
    {
        internal OS_LossGroup_Data__Src(
            string internalGroupName
            , string localizedGroupName
            , double durationInSec
            , double planProdTimeSec
            , int    count = 0
        )
        {
            // If the internal name is null or empty, the localized name is used in its place.
            OS_LossGroup_GroupName_Internal     = string.IsNullOrEmpty(internalGroupName) ? localizedGroupName : internalGroupName;
            OS_LossGroup_GroupName_Localized    = localizedGroupName;
            // For example, 5400 seconds gives 1.5 hours. TimeSpan.FromSeconds throws for NaN or
            // for values outside the TimeSpan range.
            OS_LossGroup_DurationInHours        = TimeSpan.FromSeconds  ( durationInSec ).TotalHours;
            // Both operands are in seconds, so the share has no unit. For example, 1800 out of
            // 7200 gives 0.25.
            OS_LossGroup_PartInPlannedProduction= MathExtension.SafeDivisionWhenZero(durationInSec, planProdTimeSec, 0);
            OS_LossGroup_Count                  = count;
        }

        public string   OS_LossGroup_GroupName_Internal         { get; }
        public string   OS_LossGroup_GroupName_Localized        { get; }
        public double   OS_LossGroup_DurationInHours            { get; }
        public double   OS_LossGroup_PartInPlannedProduction    { get; }
        public int      OS_LossGroup_Count                      { get; }
    }
}
