/*
 * Turns one article's loss duration in seconds into hours and into its share of planned production
 * time, and keeps both with the product number in read-only properties.
 */
using System;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data.OS_Losses_Data
{
    public class OS_LossPerArticle_Data__Src
    {
        internal OS_LossPerArticle_Data__Src(
              string    productNo
            , double    durationInSec
            , double    planProdTimeSec
        )
        {
            OS_LossPerArticle_ProductNo             = productNo;
            // For example, 900 seconds gives 0.25 hours.
            OS_LossPerArticle_DurationInHours       = TimeSpan.FromSeconds  ( durationInSec ).TotalHours;
            // Seconds are divided by seconds, so 900 out of 3600 gives 0.25.
            OS_LossPerArticle_PartInPlannedProduction   = MathExtension.SafeDivisionWhenZero(durationInSec, planProdTimeSec, 0);
        }

        public string   OS_LossPerArticle_ProductNo              { get; }
        public double   OS_LossPerArticle_DurationInHours        { get; }
        public double   OS_LossPerArticle_PartInPlannedProduction        { get; }
    }
}
