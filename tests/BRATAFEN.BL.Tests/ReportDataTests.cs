/*
 * Checks SingleDataSource against figures recomputed from ReportData's fixtures (DayOee,
 * DayDowntimes, Orders, Tasks, Names). xUnit builds a new instance for each test, so each test
 * gets its own store file from Load() and Dispose deletes it. A test may first rewrite the store
 * with Change, then build a source with Source() and read its roots: production places,
 * departments, summary, orders, tasks and header. The shared Database collection keeps these tests
 * from running in parallel with the other tests of that collection. Figures are compared through
 * R, so sums taken in a different order still match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.OT;
using BRATAFEN.BL.Reports.DataSource;
using Xunit;
using static BRATAFEN.BL.Tests.ReportData;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// SingleDataSource's roots for machines 1000 and 2000 of department 10 within Day (ReportData),
    /// and its rules: request mark, StopAskingAsl, period bounds, no selection.
    /// </summary>
    [Collection(Database.Collection)]
    public class ReportDataTests : IDisposable
    {
        /// <summary>
        /// Path of this test's copy of the store; Change edits this file and Dispose removes it.
        /// </summary>
        private readonly string store = Load();

        public void Dispose() => File.Delete(store);

        /// <summary>
        /// Built fresh on each call, so a source made after Change reads the changed store.
        /// </summary>
        private SingleDataSource Source() => ReportData.Source(Selection(4027, Day, Machine1, Machine2), store);

        /// <summary>
        /// Nullable.Value throws on null, so wrapping a result in R also asserts that it has a
        /// value; rounding to 9 decimals absorbs summation-order differences.
        /// </summary>
        private static double R(double? value) => Math.Round(value.Value, 9);

        /// <summary>A, P and Q of OEE rows as weighted means: by planned, available and estimated production time.</summary>
        private static (double a, double p, double q) Kpis(IEnumerable<Oee> rows)
        {
            // Weighted mean sum(kpi·weight) / sum(weight); for example 90 % over 3600 s and 80 %
            // over 7200 s gives (324000 + 576000) / 10800 ≈ 83.33 %. A null KPI throws, and a zero
            // total weight gives NaN rather than an exception.
            double Mean(Func<Oee, double?> kpi, Func<Oee, double> weight) => rows.Sum(o => kpi(o).Value * weight(o)) / rows.Sum(weight);
            // Each KPI uses its own weight, so the three means are not interchangeable.
            return (Mean(o => o.Availability, o => o.PlanProdTimeInSeconds), Mean(o => o.Performance, o => o.AvailTimeInSeconds),
                Mean(o => o.Quality, o => o.EstimProdTimeInSeconds));
        }

        [Fact]
        public void ProductionPlaceGivesItsMergedOeeAndLosses()
        {
            // Roots are asserted in name order, not in id order.
            var roots = Source().Production_Place_Data;
            // The selected machines only, in the order of their names.
            Assert.Equal(new[] { Machine1, Machine2 }.OrderBy(id => Names[id]), roots.Select(pp => pp.Get_Id()));

            // Machine1's OEE comes from its shift rows in DayOee, merged into one machine-level
            // figure.
            var pp = roots.Single(r => r.Get_Id() == Machine1);
            var shifts = DayOee[Machine1];
            // The KPIs are percentages, so OEE is a·p·q/10000; for example 90 · 80 · 95 / 10000 =
            // 68.4.
            var (a, p, q) = Kpis(shifts);
            // Goal is weighted by planned seconds, like availability.
            double goal = shifts.Sum(o => o.OEEGoal * o.PlanProdTimeInSeconds) / shifts.Sum(o => o.PlanProdTimeInSeconds);
            Assert.Equal((Names[Machine1], R(a * p * q / 10000), R(a), R(goal)),
                (pp.PP_ProductionPlace_Name, R(pp.PP_OEE_Data.PP_OEE), R(pp.PP_OEE_Data.PP_Availability), R(pp.PP_OEE_Data.PP_OEE_Goal)));
            // The goal time is the goal's share of the planned time.
            Assert.Equal(R(shifts.Sum(o => o.OEEGoal * o.PlanProdTimeInHours) / 100), R(pp.PP_OEE_Data.PP_OEEGoal_Time_InHours));

            var losses = pp.PP_Losses_Data;
            // Availability and quality loss hours are plain sums over the shifts, not weighted
            // means.
            Assert.Equal((R(shifts.Sum(o => o.AvailabilityLossInHours)), R(shifts.Sum(o => o.QualityLossInHours))),
                (R(losses.PP_Availability_Loss_Time_hr), R(losses.PP_Quality_Loss_Time_hr)));
            // One row per downtime type, the breakdowns of both shifts summed.
            double planned = shifts.Sum(o => o.PlanProdTimeInSeconds);
            // GroupBy keeps first-occurrence order, so this also asserts the row order. The ratio
            // is seconds over the machine's planned seconds, a fraction and not a percentage.
            Assert.Equal(DayDowntimes[Machine1].GroupBy(d => d.DTTypeName).Select(g => (g.Key, R(g.Sum(d => d.DowntimeTime.TotalHours)), R(g.Sum(d => d.DowntimeTime.TotalSeconds) / planned))),
                losses.PP_DTType_Data.Select(d => (d.PP_DTType_Name, R(d.PP_DTType_TotalDuration_h), R(d.PP_Downtime_Duration_Ratio_Per_Planned_Production))));
        }

        /// <summary>A unit's produced amount within Day: 100 pieces per planned hour.</summary>
        private static double Produced(params int[] ids) => ids.Sum(id => DayOee[id].Sum(o => o.PlanProdTimeInHours) * 100);

        [Fact]
        public void SpeedLossIsTheCycleTimeAboveTheGoalOverTheProducedAmount()
        {
            var source = Source();
            // The fixture's cycle time is 30 s and its goal 25 s, so the excess is 5 s per piece.
            // At 100 pieces per planned hour, 8 planned hours give 800 pieces and a loss of 5 /
            // 800 = 0.00625. Department uses its own DayOee rows, while the summary adds the
            // amounts of both selected machines.
            var pp = source.Production_Place_Data.Single(r => r.Get_Id() == Machine1);

            // Every unit's speed: cycle time 30 s against a goal of 25 s; the summary takes the selected machines together.
            Assert.Equal((R(5 / Produced(Machine1)), R(5 / Produced(Department)), R(5 / Produced(Machine1, Machine2))),
                (R(pp.PP_Speed_Data.PP_Measured_Speed_Loss), R(source.Department_Data.Single().Department_Speed_Data.Department_Measured_Speed_Loss),
                    R(source.Summary_Data.S_Speed_Data.S_Measured_Speed_Loss)));
            // Orders: 12 s against 10 s over the order's produced amount in OEE time.
            Assert.Equal(Orders.Where(o => o.ProdPlace_Id == Machine1).Select(o => R(2 / o.TotalProducedAmountOEE)),
                pp.PP_Orders_Data.PP_Order_Details.Select(d => R(d.OD_per_PP_Measured_Speed_Loss)));
        }

        [Fact]
        public void QualityRatioIsTheApprovedOverTheProducedAmountInOeeTime()
        {
            // 0.6 / 0.8 = 0.75 is expected at three levels: machine order details, orders per
            // operator station, and the summary.
            var source = Source();
            // Each order approves 0.6 and produces 0.8 of its total amount in OEE time.
            double ratio = R(0.6 / 0.8);

            // Assert.All also passes on an empty list, so this relies on the fixtures giving
            // Machine1 and Machine2 orders.
            Assert.All(source.Production_Place_Data.SelectMany(pp => pp.PP_Orders_Data.PP_Order_Details), d => Assert.Equal(ratio, R(d.OD_per_PP_Quality_Ratio)));
            Assert.All(source.Orders_Data.OD_per_Operator_Station, d => Assert.Equal(ratio, R(d.OD_per_OS_Quality_Ratio)));
            Assert.Equal(ratio, R(source.Summary_Data.S_Produced_Amount_Distribution.S_Quality_Ratio));
        }

        [Fact]
        public void OrderOnTwoStationsIsListedAtEach()
        {
            // The predicate keeps every record; the added OrderStat reuses the order's id and
            // number on Machine2 at Station2.
            var order = Orders.First(o => o.ProdPlace_Id == Machine1);
            Change(store, record => true, Record("OrderStat", Machine2, new OrderStat { ProdPlace_Id = Machine2, OperatorStationId = Station2, OrderId = order.OrderId,
                OrderNumber = order.OrderNumber, TotalProducedAmount = 50 }));

            var rows = Source().Orders_Data.OD_per_Operator_Station.Where(d => d.OD_per_OS_Order_No == order.OrderNumber);

            // Names are sorted before comparing, so row order does not matter here.
            Assert.Equal(new[] { Names[Station1], Names[Station2] }, rows.Select(d => d.OD_per_OS_OperatorStationName).OrderBy(n => n));
        }

        [Fact]
        public void DowntimeTypesCountInTheirOwnLossOnly()
        {
            // Machine 1000 also has 30 min of quality loss, 20 min of coded speed loss and 15 min of production downtime (loss group 0).
            Change(store, record => true, new[] { (3, LossType.Quality, 30), (4, LossType.PerformanceCoded, 20), (5, LossType.None, 15) }.Select(d => Record("DowntimeTypeStat", Machine1,
                new DowntimeTypeStat { DTTypeId = d.Item1, DTTypeName = "Type " + d.Item1, DTTypeNameLocalized = "Type " + d.Item1, LossType = d.Item2, DowntimeTime = TimeSpan.FromMinutes(d.Item3) })).ToArray());

            // The 20 min coded speed loss must not appear in either figure below.
            var pp = Source().Production_Place_Data.Single(r => r.Get_Id() == Machine1);

            // Only the 30 min quality type counts: 30 / 60 = 0.5 h.
            Assert.Equal(0.5, R(pp.PP_Losses_Data.PP_Coded_Quality_Loss_Time_hr));
            // The run-time slice is the production time and the production downtime, in minutes.
            Assert.Equal(R((DayOee[Machine1].Sum(o => o.PlanProdTimeInHours) + 0.25) * 60), R(pp.PP_Planned_Production_Time_Distribution_Data.Last().PP_Planned_Production_Time_Distribution_Data_Value));
        }

        /// <summary>
        /// Inputs i = 0..99 give types 0..99 lasting 300 − i seconds (300 down to 201). Inputs i =
        /// 100 and 101 both give type 100 at 10 s. The predicate drops every other
        /// DowntimeStatistics record, so only these 102 remain.
        /// </summary>
        [Fact]
        public void DayTypesBeyondTheHundredMergeWithTheirOccasions()
        {
            // 101 downtime types on one day: the 99 longest stay, the 100th (201 s) and the shortest (two occasions of 10 s) merge.
            Change(store, record => (string)record["type"] != "DowntimeStatistics", Enumerable.Range(0, 102).Select(i => Record("DowntimeStatistics", Machine1, new
            {
                ProdPlace_Id = Machine1, DTType_Id = Math.Min(i, 100), DTTypeNameLocalized = "Type " + Math.Min(i, 100), BeginTime = Day.FromDate.AddHours(1),
                EndTime = Day.FromDate.AddHours(2), DowntimeWithinSpecifiedPeriod = i < 100 ? 300 - i : 10
            })).ToArray());

            // The merged bucket is expected last.
            var merged = Source().Date_Data.DD_DTT_Data.Last();

            // Merged: type 99 (201 s, 1 occasion) plus type 100 (2 × 10 s, 2 occasions) gives 3
            // occasions and 221 s = 3.683 min.
            Assert.Equal(("c_AllOthers", 3, R(221 / 60.0)), (merged.DD_DTTName, merged.DD_DTT_DTOccasions_Count, R(merged.DD_DTT_DTDuration_min)));
        }

        [Fact]
        public void UnitWithoutOeeOrSpeedHasNoGoalTimeAndNoScrapLoss()
        {
            // No records are added; this only removes Machine2's Oee records and every Speed
            // record.
            Change(store, record => !((string)record["type"] == "Oee" && (int)record["id"] == Machine2 || (string)record["type"] == "Speed"));
            var source = Source();

            // Without OEE rows the goal time is 0, not null, while the scrap losses below are null
            // at machine, department and site level.
            Assert.Equal(0, source.Production_Place_Data.Single(r => r.Get_Id() == Machine2).PP_OEE_Data.PP_OEEGoal_Time_InHours);
            Assert.Null(source.Production_Place_Data.Single(r => r.Get_Id() == Machine2).PP_Produced_Amount_Distribution.PP_Scrap_Loss);
            Assert.Null(source.Department_Data.Single().Department_Produced_Amount_Distribution.Department_Scrap_Loss);
            Assert.Null(source.Site_Data.Single().Site_Produced_Amount_Distribution.Site_Scrap_Loss);
        }

        [Fact]
        public void DepartmentGivesItsDowntimeTypes()
        {
            // Assert.Single also fails if the selection yields more than one department.
            var department = Assert.Single(Source().Department_Data);
            // The department's ratios divide by its own planned seconds, not by those of its
            // machines.
            double planned = DayOee[Department].Sum(o => o.PlanProdTimeInSeconds);

            Assert.Equal(Names[Department], department.Department_Name);
            // Order and group names come from DayDowntimes[Department] as they stand; this is not
            // regrouped, unlike the machine test.
            Assert.Equal(DayDowntimes[Department].Select(d => (d.DTTypeName, d.DTTypeGroupName, R(d.DowntimeTime.TotalHours), R(d.DowntimeTime.TotalSeconds / planned))),
                department.Department_Losses_Data.Department_DTType_Data.Select(d => (d.Department_DTType_Name, d.Department_DTType_Group_Name,
                    R(d.Department_DTType_TotalDuration_h), R(d.Department_Downtime_Duration_Ratio_Per_Planned_Production))));
        }

        [Fact]
        public void SummaryWeighsOeeOverTheSelectedMachinesAndTheGoalOverTheStations()
        {
            // Summary OEE is computed from machine rows, while its goal is computed from the
            // stations' rows.
            var oee = Source().Summary_Data.S_OEE_Data;
            // Every OEE row of the selected machines (not machine 1001) counts by its own weights.
            var (a, p, q) = Kpis(DayOee[Machine1].Concat(DayOee[Machine2]));
            // Single() requires exactly one Day OEE row per station.
            var stations = new[] { Station1, Station2 }.Select(id => DayOee[id].Single()).ToList();
            // Goal is weighted by station planned hours; for example 80 % over 8 h and 90 % over 4
            // h gives (640 + 360) / 12 ≈ 83.33 %.
            double goal = stations.Sum(o => o.OEEGoal * o.PlanProdTimeInHours) / stations.Sum(o => o.PlanProdTimeInHours);

            Assert.Equal((R(a * p * q / 10000), R(goal)), (R(oee.S_OEE), R(oee.S_AverageWeightedByOsPlanProdTime_OEEGoal)));
        }

        [Fact]
        public void MachineGivesItsOrdersWithStationAndMachineNames()
        {
            var orders = Source().Production_Place_Data.Single(pp => pp.Get_Id() == Machine1).PP_Orders_Data;
            var own = Orders.Where(o => o.ProdPlace_Id == Machine1).ToList();

            // The average order size uses TotalProducedAmount, not the OEE-time amount used by the
            // speed and quality tests.
            Assert.Equal((own.Count, R(own.Average(o => o.TotalProducedAmount))), (orders.PP_Orders_Count, R(orders.PP_Average_Order_Size)));
            // Every Machine1 order is expected at Station1, in the same order as in Orders.
            Assert.Equal(own.Select(o => (o.OrderNumber, Names[Station1], Names[Machine1], o.Active, o.Completed)),
                orders.PP_Order_Details.Select(d => (d.OD_per_PP_Order_No, d.OD_per_PP_OperatorStationName, d.OD_per_PP_ProductionPlaceName, d.OD_per_PP_IsActive, d.OD_per_PP_IsCompleted)));
        }

        [Fact]
        public void OperatorTasksAreCountedPerPlaceAndTask()
        {
            // "Finished" counts both in-time and out-of-time completions, while the in-time column
            // counts only FinishedInTime.
            var finished = new[] { TaskEntityStatus.FinishedInTime, TaskEntityStatus.FinishedOutTime };
            // Tasks of the unselected place are dropped; the rows are ordered by place name, then
            // by task name.
            var expected = Tasks.Where(t => t.prodplaceId != Unselected)
                .GroupBy(t => (Names[t.prodplaceId], t.TaskName)).OrderBy(g => g.Key.Item1).ThenBy(g => g.Key.Item2)
                .Select(g => (g.Key.Item1, g.Key.Item2, g.Count(), g.Count(t => finished.Contains(t.status)),
                    g.Count(t => t.status == TaskEntityStatus.FinishedInTime), g.Count(t => t.status == TaskEntityStatus.FinishedNotPerformed)));

            Assert.Equal(expected, Source().Operator_Tasks_Data_per_PP.Select(t => (t.OT_PP_PPName, t.OT_PP_OTName, t.OT_PP_Planned_Count,
                t.OT_PP_Finished_Count, t.OT_PP_Finished_in_Time_Count, t.OT_PP_not_Performed_Count)));
        }

        [Fact]
        public void HeaderNamesTheSelectionAndThePeriod()
        {
            // With no station in the selection, OperatorStationSelection is the empty string; the
            // period uses the current culture's "g" format.
            var header = Source().Header;

            // The selection carries the machine ids only; their names come from the store.
            Assert.Equal((Names[Department], "", Names[Machine1] + ", " + Names[Machine2], $"{Day.FromDate:g} - {Day.ToDate:g}"),
                (header.DepartmentSelection, header.OperatorStationSelection, header.ProdPlaceSelection, header.TimeSelection));
        }

        [Fact]
        public void RequestsAreMarkedOnceAndCachedAndStopAskingServesOnlyTheCache()
        {
            // The mark reports whether the source went to the store since it was last taken.
            var source = Source();
            Func<List<double?>> pass = () => source.Production_Place_Data.Select(pp => pp.PP_OEE_Data.PP_OEE).ToList();
            // Nothing has been read yet, so there is no mark.
            Assert.False(source.TakeRequestMark());

            var first = pass();
            // The first pass asks the store once, so the mark is set.
            Assert.True(source.TakeRequestMark());
            Assert.All(first, oee => Assert.True(oee > 0));

            // The second pass is answered from the cache: no request, even without the store file.
            File.Delete(store);
            // Deleting the store before the second pass proves its values come from the cache.
            Assert.Equal(first, pass());
            Assert.False(source.TakeRequestMark());

            // After StopAskingAsl, uncached getters return null and set no mark, but cached values
            // are still served.
            source.StopAskingAsl();
            Assert.Null(source.GetOEEPrevWeek());
            Assert.Null(source.GetDowntimeStatistics());
            Assert.False(source.TakeRequestMark());
            Assert.Equal(first, pass());
        }

        [Theory]
        [InlineData("2020-01-01", "2023-03-01", true)]
        [InlineData("2023-06-15", "2023-06-15", false)]
        public void PreviousWeekAndLast12MonthsAreBoundedByNowAndMinDate(string minDate, string monthsStart, bool yearRecordInside)
        {
            // minDate is the service's earliest allowed date; it clips the 12-month start.
            var source = ReportData.Source(Selection(4027, Day, Machine1, Machine2), store, Service(DateTime.Parse(minDate)));

            // Now is Thursday 2024-03-14 10:30: the week before this one, the twelve months before March.
            Assert.Equal((new DateTime(2024, 3, 4, 6, 0, 0), new DateTime(2024, 3, 11, 5, 59, 59)), (source.DatePrevWeekStart, source.DatePrevWeekEnd));
            // The 12-month start is the later of one year before March (2023-03-01) and minDate:
            // 2023-03-01 in the first row, 2023-06-15 in the second.
            Assert.Equal((DateTime.Parse(monthsStart), new DateTime(2024, 2, 29, 23, 59, 59)), (source.Date12MonthsStart, source.Date12MonthsEnd));

            // A record ending where the next period starts belongs to the period.
            Assert.Equal(new[] { PrevWeekOee.PlanProdTimeSpan }, source.GetOEEPrevWeek().Select(o => o.PlanProdTimeSpan));
            // The yearly record lies before 2023-06-15, so it falls outside in the second row.
            Assert.Equal(yearRecordInside ? new[] { Last12MonthsOee.PlanProdTimeSpan } : new TimeSpan[0], source.GetOEELast12Months().Select(o => o.PlanProdTimeSpan));
        }

        [Fact]
        public void NoSelectionGivesEmptyRootsAndAsksNothing()
        {
            // A null selection must not throw.
            var source = ReportData.Source(null, store);

            Assert.All(new IEnumerable<object>[] { source.Production_Place_Data, source.Operator_Station_Data, source.Department_Data, source.Site_Data,
                source.Operator_Tasks_Data_per_PP }, Assert.Empty);
            // Summary and Header are null rather than empty, and nothing is requested.
            Assert.True(source.Summary_Data == null && source.Header == null && !source.TakeRequestMark());
        }
    }
}
