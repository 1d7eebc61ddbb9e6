/*
 * Builds the downtime and OEE figures that feed report charts. S_DTType_Data__Src totals the
 * downtime records of one downtime type and sets them against two references: all downtime of the
 * same loss type, and planned production time. S_OEE_Chart_Data__Src asks its Summary_Data__Src
 * for OEE and downtime stats grouped by period or for the last six months. It pairs each period's
 * OEE with that period's downtime records, keeping only records with positive duration, and hands
 * each pair to a creator delegate that builds the chart row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;
using ASLClient.Mapper;
using BRATAFEN.BL.Reports.Entity;

namespace BRATAFEN.BL.Reports.DataSource {

    /// <summary>
    /// Each constructor sets only one of the two source fields, so the other stays null for the
    /// life of the instance.
    /// </summary>
    internal class S_DTType_Chart_Data__Src {
        private SingleDataSource singleDataSource;
        private Summary_Data__Src summary_Data__Src;

        public S_DTType_Chart_Data__Src(SingleDataSource singleDataSource) {
            this.singleDataSource = singleDataSource;
        }

        public S_DTType_Chart_Data__Src(Summary_Data__Src summary_Data__Src) {
            this.summary_Data__Src = summary_Data__Src;
        }
    }

    public class S_Losses_Chart_data__Src {

        /// <summary>
        /// Immutable chart row: a group name, its duration in hours and the colour used to draw it.
        /// </summary>
        internal S_Losses_Chart_data__Src(string name, double durationInHour, string color) {
            S_DTtype_Group_Name = name;
            S_DTtype_Group_Duration_hr = durationInHour;
            S_DTtype_Group_Color = color;
        }

        public string S_DTtype_Group_Name { get; }
        public double S_DTtype_Group_Duration_hr { get; }
        public string S_DTtype_Group_Color { get; }
    }

    public class S_DTType_Data__Src {

        /// <summary>
        /// Fields stay at their defaults when no record has dttype_id: null strings, zero durations
        /// and counts, and a null loss type id.
        /// </summary>
        internal S_DTType_Data__Src(int dttype_id, List<DowntimeTypeStat> allDttypes, double plannedProductionSec) {

            var dttypes = allDttypes.Where(dt => dt.DTTypeId == dttype_id);
            if (!dttypes.Any()) {
                return;
            }

            // Name, colour and loss type come from the first matching record only, so they are
            // assumed equal across all records with this id.
            DowntimeTypeStat firstDttype = dttypes.First();

            // The ratio denominator covers every downtime type sharing this loss type, not only
            // dttype_id, so types of one loss type can be compared with each other.
            var losses = allDttypes.Where(dt => dt.LossType == firstDttype.LossType);
            double allLossesDuration = losses.Count() > 0 ? losses.Sum(ld => ld.DowntimeTime.TotalSeconds) : 0;

            S_DTType_Group_Name = firstDttype.DTTypeGroupNameLocalized;
            S_DTType_Name = firstDttype.DTTypeNameLocalized;
            S_DTType_Color = firstDttype.Color;

            // Durations are summed in seconds across all matching records, for example 300 s and
            // 600 s give 900 s, which is 15 minutes.
            TimeSpan duration = TimeSpan.FromSeconds(dttypes.Where(dtt => dtt.DTTypeId == dttype_id).Sum(dtt => dtt.DowntimeTime.TotalSeconds));
            S_Downtime_Duration_min = duration.TotalMinutes;
            S_Downtime_Duration_sec = duration.TotalSeconds;
            S_Downtime_Count = dttypes.Where(dtt => dtt.DTTypeId == dttype_id).Sum(dtt => dtt.DtoWithNonemptyDurationCount);

            S_DTType_Group_Losstype_Id = (int)firstDttype.LossType;

            // With 900 s here, 3600 s for the whole loss type and 7200 s planned production, the
            // ratios are 0.25 and 0.125.
            S_Downtime_Duration_Ratio_Per_Summary = S_Downtime_Duration_sec.SafeDivisionWhenZero(allLossesDuration);
            S_Downtime_Duration_Ratio_Per_Planned_Production = S_Downtime_Duration_sec.SafeDivisionWhenZero(plannedProductionSec);
        }

        public string S_DTType_Group_Name { get; }
        public int? S_DTType_Group_Losstype_Id { get; }
        public string S_DTType_Name { get; }
        public string S_DTType_Color { get; }
        public double S_Downtime_Duration_min { get; }
        public double S_Downtime_Duration_sec { get; }
        public int S_Downtime_Count { get; }
        public double S_Downtime_Duration_Ratio_Per_Summary { get; }
        public double S_Downtime_Duration_Ratio_Per_Planned_Production { get; }
        /// <summary>
        /// False when the constructor returned early, because a null loss type id never equals an
        /// int.
        /// </summary>
        internal bool S_DTType_Is_Availability_Loss {
            get { return S_DTType_Group_Losstype_Id == (int)LossType.Availability; }
        }
    }

    public class S_OEE_Chart_Data__Src {
        private Summary_Data__Src summarySrc;

        internal S_OEE_Chart_Data__Src(Summary_Data__Src summarySrc) {
            this.summarySrc = summarySrc;
        }

        /// <summary>
        /// Returns null when oees is null. Otherwise it builds one row per period key, taking that
        /// key's downtime group from the lookup; the list is null when dttypes is null or has no
        /// group for the key. One selection row for the whole range is then appended, so N periods
        /// yield N + 1 rows.
        /// </summary>
        private List<T> MapOeeAndDtoToChartPerPeriodsData<T>(
            Dictionary<DateTime, Tuple<string, Oee>> oees,
            ILookup<DateTime, DowntimeTypeStat> dttypes,
            Func<DateTime, string, Oee, List<DowntimeTypeStat>, T> creator
        )
            where T : S_OEE_Chart_Losses_per_Periods_Base__Src {

            if (oees == null) {
                return null;
            }

            var chartData =
                from oee in oees
                select creator(oee.Key, oee.Value.Item1, oee.Value.Item2, dttypes?.FirstOrDefault(dtt => dtt.Key == oee.Key)?.Where(dtt => dtt.DowntimeTime.TotalSeconds > 0).ToList());

            // The selection row is stamped with the current time and the "c_Selection" label. It
            // aggregates the OEE of all periods and flattens the downtime of every period.
            var selectionChartData = new List<T> {
                {
                    creator(
                        DateTime.Now,
                        "c_Selection",
                        ASLClient.Mapper.OeeMapper.Aggregate(oees.Select(oee => oee.Value.Item2).ToList()),
                        dttypes?.SelectMany(dtt => dtt.ToList()).Where(dtt => dtt.DowntimeTime.TotalSeconds > 0).ToList()
                    )
                }
            };

            return chartData.Concat(selectionChartData).ToList();
        }

        /// <summary>
        /// Same mapping as the KPI property, but for a grouping chosen through the type argument
        /// instead of the user's selected periods.
        /// </summary>
        private List<T> GetPeriodicData<T>(PeriodicSelectionType type, Func<DateTime, string, Oee, List<DowntimeTypeStat>, T> creator)
            where T : S_OEE_Chart_Losses_per_Periods_Base__Src {

            return MapOeeAndDtoToChartPerPeriodsData(
                summarySrc.GetOeeGroupedByPeriods(type),
                summarySrc.GetDTTypesGroupedByPeriods(type),
                creator
            );
        }

        public List<S_OEE_Chart_KPIs_per_Periods__Src> S_OEE_Chart_KPIs_per_Periods {
            // Recomputed on every read, including a fresh call to the summary source.
            get {
                return MapOeeAndDtoToChartPerPeriodsData(
                    summarySrc.GetOeeGroupedBySelectedPeriods(),
                    summarySrc.GetDTTypesGroupedBySelectedPeriods(),
                    (period, periodString, oee, dttypes) => new S_OEE_Chart_KPIs_per_Periods__Src(period, periodString, oee, dttypes)
                );
            }
        }

        private S_OEE_Chart_Losses_Latest_6_Month__Src MapOeeAndDtoToChart6MonthsData(List<Oee> oees, List<DowntimeTypeStat> dttypes) {
            // A null OEE list gives no six-month data. Otherwise the months are merged into one
            // aggregated Oee, and downtime records with zero duration are dropped.
            if (oees != null) {
                return new S_OEE_Chart_Losses_Latest_6_Month__Src(
                    ASLClient.Mapper.OeeMapper.Aggregate(oees),
                    dttypes?.Where(dtt => dtt.DowntimeTime.TotalSeconds > 0).ToList()
                );
            }
            return null;
        }

        public S_OEE_Chart_Losses_Latest_6_Month__Src S_OEE_Chart_Losses_Latest_6_Month {
            get {
                return MapOeeAndDtoToChart6MonthsData(summarySrc.GetOEELast6Months(), summarySrc.GetDttsLast6Months());
            }
        }

    }
}
