/*
 * Computes summary-level loss figures for a report. Hour totals are summed over the OEE records.
 * Percentage losses come from availability, performance and quality, each averaged with planned
 * production time as the weight. Chart lists are built from downtime type statistics.
 * S_Top5_DTTypes depends on S_Availability_DTType_Data, which depends on S_DTType_Data fetched
 * once from Src; both ends keep their built list in a field and reuse it while it is non-empty.
 * The loss-chart helpers combine the performance and quality loss totals with availability losses
 * grouped by category or by downtime type, and collapse long lists into an "others" entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.BL.Reports.DataSource.ChartItems;
using BRATAFEN.BL.Reports.Entity;
using BRATAFEN.BL.Reports.Extension;
using Translation;

namespace BRATAFEN.BL.Reports.DataSource
{
  public class S_Losses_Data__Src
  {
    private Summary_Data__Src Src;
    private List<DowntimeTypeStat> DtTypes;
    private List<Oee> OeeData;
    
    private List<S_DTType_Data__Src> s_DTType_Data;

    public S_Losses_Data__Src(Summary_Data__Src src, List<DowntimeTypeStat> dtTypes, List<Oee> oeeData)
    {
      Src = src;
      DtTypes = dtTypes;
      // A null oeeData becomes an empty list so the Count checks below cannot throw. DtTypes is
      // stored as given, so every use of it guards against null.
      OeeData = oeeData ?? new List<Oee>();
    }

    // Data for NamedExpressions
    #region NamedExpressions
    private double Availability =>
      (OeeData.AverageKpiWeightedBy(oee => oee.Availability, oee => oee.PlanProdTimeInSeconds) ?? 0) / 100;

    /// <summary>
    /// KPIs arrive as percentages and are turned into fractions, so an average of 85 gives 0.85. A
    /// null average counts as 0.
    /// </summary>
    private double Performance =>
      (OeeData.AverageKpiWeightedBy(oee => oee.Performance, oee => oee.PlanProdTimeInSeconds) ?? 0) / 100;

    private double Quality =>
      (OeeData.AverageKpiWeightedBy(oee => oee.Quality, oee => oee.PlanProdTimeInSeconds) ?? 0) / 100;
    #endregion

    // NamedExpressions:
    #region name expressions
    public double S_Loss_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.TotalLossInHours) ?? 0;

    /// <summary>
    /// Hours are summed across all OEE records, and an empty list yields 0; the sibling hour totals
    /// follow the same pattern.
    /// </summary>
    public double S_System_Loss_Time_hr => 
      OeeData.Count<=0 
        ? 0
        : OeeData?.Sum(o => o.SystemLossInHours) ?? 0;

    public double S_Availability_Loss_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.AvailabilityLossInHours) ?? 0;

    /// <summary>
    /// Example: Availability 0.9 gives 100 * 0.1 = 10%.
    /// </summary>
    public double S_Availability_Loss_Time_perc =>
      100 * (1 - Availability);

    public double S_Speed_Loss_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.SpeedLossInHours) ?? 0;

    public double S_Perfomance_Loss_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.PerformanceLossInHours) ?? 0;

    /// <summary>
    /// Performance loss is scaled by availability so it is a share of planned time. With A 0.9 and
    /// P 0.8 this gives 100 * 0.2 * 0.9 = 18%.
    /// </summary>
    public double S_Perfomance_Loss_Time_perc =>
      100 * (1 - Performance) * Availability;

    public double S_Quality_Loss_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.QualityLossInHours) ?? 0;

    /// <summary>
    /// With A 0.9, P 0.8 and Q 0.95 this gives 100 * 0.05 * 0.72 = 3.6%. The three loss percentages
    /// (10 + 18 + 3.6) plus OEE (68.4) then add up to 100.
    /// </summary>
    public double S_Quality_Loss_Time_perc =>
      100 * (1 - Quality) * Availability * Performance;

    public double S_Planned_Production_Time_hr =>
      OeeData.Count <= 0
        ? 0
        : OeeData?.Sum(o => o.PlanProdTimeInHours) ?? 0;
    #endregion

    // Collection NamedExpressions:
    #region collection name expressions
    public List<S_DTType_Data__Src> S_DTType_Data =>
      (s_DTType_Data?.Count() ?? 0) == 0
        ? (s_DTType_Data = Src.GetDtTypesData(DtTypes))
        : s_DTType_Data;

    /// <summary>
    /// Keeps only availability-loss types with positive minutes, longest first. It builds a new
    /// list on each read and returns an empty list when S_DTType_Data is null.
    /// </summary>
    public List<S_DTType_Data__Src> S_Availability_DTType_Data =>
      S_DTType_Data?
        .Where(dtt => dtt.S_DTType_Is_Availability_Loss && dtt.S_Downtime_Duration_min > 0)
        .OrderByDescending(dtt => dtt.S_Downtime_Duration_min)
        .ToList() ??
      new List<S_DTType_Data__Src>();

    private List<S_Top5_DTTypes_Chart_Data__Src> s_Top5_DTTypes;
    /// <summary>
    /// Takes the first five availability types and pads with stubs up to five. It then appends a
    /// sixth entry: either "Others", summing the seconds of every type past the fifth, or a stub.
    /// With 7 types the result is 5 real items plus Others for types 6 and 7.
    /// </summary>
    public List<S_Top5_DTTypes_Chart_Data__Src> S_Top5_DTTypes => 
      s_Top5_DTTypes?.Count>0
        ? s_Top5_DTTypes
        : (S_Availability_DTType_Data?.Take(5)
            .Select(dt => new S_Top5_DTTypes_Chart_Data__Src(dt.S_DTType_Name, dt.S_Downtime_Duration_sec,
              dt.S_DTType_Color)).ToList())?.Also(result =>
          {
            while (result.Count < 5)
            {
              result.Add(S_Top5_DTTypes_Chart_Data__Src.NSpacedStub(result.Count));
            }

            //add "others"
            result.Add(S_Availability_DTType_Data.Count() > 5
              ? S_Top5_DTTypes_Chart_Data__Src.Others(S_Availability_DTType_Data.Skip(5).Select(dt => dt.S_Downtime_Duration_sec).Sum())
              : S_Top5_DTTypes_Chart_Data__Src.NSpacedStub(6));
          })
          .Also(result => s_Top5_DTTypes = result);

    /// <summary>
    /// Sorted by value, largest first; the helper never returns null, so neither does this
    /// property.
    /// </summary>
    public List<S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories_Chart_Item> S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories =>
      GetSpeedQualityLossesAndAvailabilityByTypes(true)
        ?.Select(l => new S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories_Chart_Item(l.Id, l.Caption, l.Value??0, l.ColorHex))
        .OrderByDescending(l => l.S_Category_Losses_Value)
        .ToList();

    public List<S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes_Chart_Item> S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes =>
      GetSpeedQualityLossesAndAvailabilityByTypes(false)
        ?.Select(l => new S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes_Chart_Item(l.Id, l.Caption, l.Value??0, l.ColorHex))
        .OrderByDescending(l => l.S_Dttype_Losses_Value)
        .ToList();
    #endregion

    #region Helper Functions
    // for S_SpeedLosses_QualityLosses_And_AvailabilityLossesByCategories + S_SpeedLosses_QualityLosses_And_AvailabilityLossesByDTTypes NamedExpressions:
    private List<ChartItem<double?>> GetSpeedQualityLossesAndAvailabilityByTypes(bool concernCategories)
    {
      // The performance and quality totals use fixed ids -3 and -4 and share one colour. The
      // "others" item uses id -2, which keeps these entries apart from category and downtime type
      // ids.
      var res = new List<ChartItem<double?>>();

      // add performance,quality losses:
      if (S_Perfomance_Loss_Time_hr > 0)
        res.Add(new ChartItem<double?>(Src.singleDataSource.GlobalizationService.Translate("c_TotalPerformanceLoss"), S_Perfomance_Loss_Time_hr, "#203D44", -3));

      if (S_Quality_Loss_Time_hr > 0)
        res.Add(new ChartItem<double?>(Src.singleDataSource.GlobalizationService.Translate("c_QualityLoss"), S_Quality_Loss_Time_hr, "#203D44", -4));

      // form availability losses by categories and dttypes
      List<ChartItem<double?>> categoriesChartItems = concernCategories
          ? GetCategoriesChartItems(LossType.AvailabilityLoss)
          : null;
      // This is null when grouping by type or when no categorised availability downtime exists.
      if (categoriesChartItems != null)
        res.AddRange(categoriesChartItems);

      // When grouping by category, only uncategorised types are added one by one. Each
      // availability downtime is therefore counted once, either in its category or as its own
      // type.
      var dttypesChartItems = GetDttypesChartItems(LossType.AvailabilityLoss, concernCategories);
      if (dttypesChartItems != null)
        res.AddRange(dttypesChartItems);

      // Drops zero values, and null values too, since null > 0 is false.
      res = res
        .Where(l => l.Value > 0)
        .ToList();

      // Up to 10 items are returned sorted. A longer list, for example 14 items, goes through
      // TakeTopAndOthers with 11, and the remainder is summed into a grey "others" item.
      return
        res.Count() <= 10
          ? res.OrderByDescending(e => e.Value).ToList()
          : res.TakeTopAndOthers(11, dtt => dtt.Value,
            others => new ChartItem<double?>(Src.singleDataSource.GlobalizationService.Translate("c_Others"), others.Sum(l => l.Value), "#E5E3E3", -2));
    }

    private List<ChartItem<double?>> GetCategoriesChartItems(LossType losstype)
    {
      // LossType.All matches every type. A null CategoryId fails the > 0 test, so only categorised
      // types remain.
      var filteredDtTypes = DtTypes?
        .Where(d => (d.LossType == losstype || losstype == LossType.All) &&
                    d.DowntimeTime.TotalSeconds > 0 && d.CategoryId > 0)
        .ToList();

      // Name, colour and id come from the first member of each category. Seconds are summed before
      // converting, so 1800 s + 5400 s gives 2 hours.
      return filteredDtTypes==null || !filteredDtTypes.Any()
        ? null
        : filteredDtTypes
          .Where(l => l.DowntimeTime.TotalSeconds > 0)
          .GroupBy(l => l.CategoryId)
          .Select(l => new ChartItem<double?>(
                        l.First().CategoryName,
                        TimeSpan.FromSeconds(l.Sum(t => t.DowntimeTime.TotalSeconds)).TotalHours,
                        l.First().CategoryColor,
                        l.First().CategoryId ?? 0))
          .ToList();
    }

    private List<ChartItem<double?>> GetDttypesChartItems(LossType losstype, bool onlyWithoutCategories)
    {
      // With onlyWithoutCategories set, only types whose CategoryId is null or 0 pass.
      var filteredDtTypes = DtTypes?.Where(d => (d.LossType == losstype || losstype == LossType.All) &&
                                                d.DowntimeTime.TotalSeconds > 0 &&
                                                (!onlyWithoutCategories || (d.CategoryId ?? 0) == 0))
        .ToList();

      // Grouped by DTTypeId, with each group's first entry supplying the localized name and
      // colour.
      return filteredDtTypes==null || !filteredDtTypes.Any()
        ? null
        : filteredDtTypes
          .Where(l => l.DowntimeTime.TotalSeconds > 0)
          .GroupBy(l => l.DTTypeId)
          .Select(l => new ChartItem<double?>(
                        l.First().DTTypeNameLocalized,
                        TimeSpan.FromSeconds(l.Sum(d => d.DowntimeTime.TotalSeconds)).TotalHours,
                        l.First().Color,
                        l.First().DTTypeId))
          .ToList();
    }
    #endregion

    // Losses AverageWeightedByOsPlanProdTime
    public double S_AverageWeightedByOsPlanProdTime_AvailabilityLoss_hr => 
      Src.AverageWeightedByPlannedProdTimeOsData(os => os.OS_Losses_Data?.OS_Availability_Loss_Time_hr ?? 0);

    /// <summary>
    /// Src does the weighting per OS. An OS without losses data contributes 0.
    /// </summary>
    public double S_AverageWeightedByOsPlanProdTime_PerformanceLoss_hr =>
      Src.AverageWeightedByPlannedProdTimeOsData(os => os.OS_Losses_Data?.OS_Perfomance_Loss_Time_hr ?? 0);

    public double S_AverageWeightedByOsPlanProdTime_QualityLoss_hr =>
      Src.AverageWeightedByPlannedProdTimeOsData(os => os.OS_Losses_Data?.OS_Quality_Loss_Time_hr ?? 0);

    // Losses AverageWeightedBySitePlanProdTime
    public double S_AverageWeightedBySitePlanProdTime_AvailabilityLoss_hr =>
      Src.AverageWeightedByPlannedProdTimeSiteData(s => s.Site_Losses_Data?.Site_Availability_Loss_Time_hr ?? 0);

    /// <summary>
    /// Src does the weighting per site. A site without losses data contributes 0.
    /// </summary>
    public double S_AverageWeightedBySitePlanProdTime_QualityLoss_hr =>
      Src.AverageWeightedByPlannedProdTimeSiteData(s => s.Site_Losses_Data?.Site_Quality_Loss_Time_hr ?? 0);

    public double S_AverageWeightedBySitePlanProdTime_PerformanceLoss_hr =>
      Src.AverageWeightedByPlannedProdTimeSiteData(s => s.Site_Losses_Data?.Site_Perfomance_Loss_Time_hr ?? 0);

    /// <summary>
    /// The "coded" totals come from downtime type statistics, not OEE records. A null DtTypes
    /// yields 0.
    /// </summary>
    internal double S_Coded_Speed_Loss_Time_hr => 
        DtTypes?.Where(t=>t.LossType == LossType.SpeedLoss).Sum(t=>t.DowntimeTime.TotalHours) ?? 0;

    /// <summary>
    /// Performance loss here includes both SpeedLoss and OtherLoss types.
    /// </summary>
    internal double S_Coded_Performance_Loss_Time_hr =>
      DtTypes?.Where(t => t.LossType == LossType.SpeedLoss || t.LossType == LossType.OtherLoss).Sum(t => t.DowntimeTime.TotalHours) ?? 0;

    internal double S_Coded_Quality_Loss_Time_hr =>
      DtTypes?.Where(t => t.LossType == LossType.QualityLoss).Sum(t => t.DowntimeTime.TotalHours) ?? 0;
  }
}
