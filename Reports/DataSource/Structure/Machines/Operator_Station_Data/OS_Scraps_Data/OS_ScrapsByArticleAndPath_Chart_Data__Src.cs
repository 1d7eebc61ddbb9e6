/*
 * Holds one row of scrap figures for a path and product number, converting raw seconds into hours
 * and into a share of planned production time when constructed.
 */
using System;

namespace BRATAFEN.BL.Reports.DataSource.Structure.Machines.Operator_Station_Data.OS_Scraps_Data
{
    using BRATAFEN.BL.Common.Extensions;
    public class OS_ScrapsByArticleAndPath_Chart_Data__Src
    {
        public OS_ScrapsByArticleAndPath_Chart_Data__Src(string path, string productNo, int scrapOccasions, double scrapLoss, double plannedProdTimeSec)
        {
            OS_ScrapsByArticle_Path = path;
            OS_ScrapsByArticle_ProductNo = productNo;
            // scrapLoss is in seconds; for example, 5400 s becomes 1.5 hours.
            OS_ScrapsByArticle_ScrapLosses = TimeSpan.FromSeconds(scrapLoss).TotalHours;
            OS_ScrapsByArticle_ScrapOccasionsCount = scrapOccasions;
            // Both values are in seconds, so the ratio has no unit; for example, 1800 of 7200 s
            // gives 0.25.
            OS_ScrapsByArticle_RatioInPlannedProdTime = scrapLoss.SafeDivisionWhenZero(plannedProdTimeSec, 0);
        }
        public string OS_ScrapsByArticle_Path { get; }
        public int OS_ScrapsByArticle_ScrapOccasionsCount { get; }
        public string OS_ScrapsByArticle_ProductNo { get; }
        public double OS_ScrapsByArticle_ScrapLosses { get; }
        public string OS_ScrapsByArticle_MachineName { get; }
        public double OS_ScrapsByArticle_RatioInPlannedProdTime { get; }
    }
}
