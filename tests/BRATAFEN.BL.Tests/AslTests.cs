using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ASLClient;
using ASLClient.Entities;
using ASLClient.Mapper;
using BRATAFEN.BL.Common.Classes;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>The ASL stand-in: the six mappers' aggregation rules and the client that filters and merges store records.</summary>
    public class AslTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "asl-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly DateTime From = new DateTime(2024, 3, 4), To = new DateTime(2024, 3, 6);

        public void Dispose() { if (Directory.Exists(dir)) Directory.Delete(dir, true); }

        /// <summary>Distinct value per settable property; the seed changes every value and the ratios between seeds.</summary>
        private static T Fill<T>(T o, int seed)
        {
            var i = 0;
            foreach (var p in typeof(T).GetProperties().Where(p => p.GetSetMethod() != null))
            {
                i++;
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(o, t == typeof(TimeSpan) ? TimeSpan.FromSeconds(100 * seed + i * i * seed * seed + 37 * i)
                    : t == typeof(int) ? 10 * seed + i : t == typeof(long) ? (long)(10 * seed + i)
                    : t == typeof(double) ? seed * 3.5 + i : t == typeof(string) ? "s" + seed + "-" + i
                    : t == typeof(bool) ? seed % 2 == 1 : t.IsEnum ? Enum.ToObject(t, seed) : (object)null);
            }
            return o;
        }

        [Theory]
        [InlineData("PlanProdTimeInSeconds", false, "Availability,Availability_capped,AvailabilityGoal,OEEGoal")]
        [InlineData("AvailTimeInSeconds", false, "Performance,Performance_capped,PerformanceGoal")]
        [InlineData("EstimProdTimeInSeconds", false, "Quality,Quality_capped,QualityGoal")]
        [InlineData("PlanProdTimeAfterSystemLossInSeconds", false, "IEE")]
        [InlineData("SchedTimeInSeconds", true, "Utilization")]
        [InlineData("TotalTimeInSeconds", true, "Loading")]
        public void OeeMapperWeighsEachKpiByItsOwnDenominator(string weight, bool allNullGivesNull, string kpis)
        {
            foreach (var prop in kpis.Split(',').Select(typeof(Oee).GetProperty))
            {
                Oee a = Fill(new Oee(), 1), b = Fill(new Oee(), 2);
                Func<double?> merged = () => (double?)prop.GetValue(OeeMapper.Aggregate(new List<Oee> { a, b }));
                prop.SetValue(a, 10.0);
                prop.SetValue(b, 40.0);
                double wa = (double)typeof(Oee).GetProperty(weight).GetValue(a), wb = (double)typeof(Oee).GetProperty(weight).GetValue(b);
                Assert.Equal((prop.Name, Math.Round((10 * wa + 40 * wb) / (wa + wb), 9)), (prop.Name, Math.Round(merged().Value, 9)));
                if (prop.PropertyType == typeof(double))
                {
                    continue; // a goal is never null
                }
                // A null KPI adds nothing but keeps its weight; when every KPI is null, A/P/Q/IEE give 0, Utilization/Loading null.
                prop.SetValue(b, null);
                Assert.Equal((prop.Name, Math.Round(10 * wa / (wa + wb), 9)), (prop.Name, Math.Round(merged().Value, 9)));
                prop.SetValue(a, null);
                Assert.Equal((prop.Name, allNullGivesNull ? null : (double?)0), (prop.Name, merged()));
            }
        }

        [Fact]
        public void OeeMapperSumsEveryTimeAndAmount()
        {
            Oee a = Fill(new Oee(), 1), b = Fill(new Oee(), 2);
            var merged = OeeMapper.Aggregate(new List<Oee> { a, b });
            var times = typeof(Oee).GetProperties().Where(p => p.PropertyType == typeof(TimeSpan) && p.GetSetMethod() != null).ToList();
            Assert.Equal(17, times.Count);
            Assert.All(times, p => Assert.Equal((p.Name, (TimeSpan)p.GetValue(a) + (TimeSpan)p.GetValue(b)), (p.Name, (TimeSpan)p.GetValue(merged))));
            Assert.Equal(new[] { a.TotalProducedAmount + b.TotalProducedAmount, a.TotalScrappedAmount + b.TotalScrappedAmount }, new[] { merged.TotalProducedAmount, merged.TotalScrappedAmount });
        }

        [Theory]
        [InlineData(7L, 7L)]
        [InlineData(8L, null)]
        public void OeeMapperRebuildsOeeFromTheMergedComponents(long secondPeriodKey, long? mergedPeriodKey)
        {
            // A = ΣAvail/ΣPlan, P = ΣEstim/ΣAvail, Q = ΣValued/ΣEstim; the rows' own OEE (1) is not averaged.
            var a = new Oee { PlanProdTimeSpan = TimeSpan.FromSeconds(1000), AvailTimeSpan = TimeSpan.FromSeconds(800), EstimProdTimeSpan = TimeSpan.FromSeconds(600), TotalTimeSpan = TimeSpan.FromSeconds(2000),
                Availability = 80, Performance = 75, Quality = 90, Availability_capped = 80, Performance_capped = 75, Quality_capped = 90, Loading = 50, OEE = 1, OEE_capped = 1, PeriodKeyId = 7 };
            var b = new Oee { PlanProdTimeSpan = TimeSpan.FromSeconds(3000), AvailTimeSpan = TimeSpan.FromSeconds(1500), EstimProdTimeSpan = TimeSpan.FromSeconds(1200), TotalTimeSpan = TimeSpan.FromSeconds(6000),
                Availability = 50, Performance = 80, Quality = 95, Availability_capped = 50, Performance_capped = 80, Quality_capped = 95, Loading = 50, OEE = 1, OEE_capped = 1, PeriodKeyId = secondPeriodKey };
            var m = OeeMapper.Aggregate(new List<Oee> { a, b });
            double avail = 100.0 * 2300 / 4000, perf = 100.0 * 1800 / 2300, qual = 100.0 * (540 + 1140) / 1800, oee = avail * perf * qual / 10000;
            Assert.Equal(new[] { avail, perf, qual, oee, oee, 50 * oee / 100 }.Select(v => Math.Round(v, 9)),
                new[] { m.Availability, m.Performance, m.Quality, m.OEE, m.OEE_capped, m.TEEP }.Select(v => Math.Round(v.Value, 9)));
            Assert.Equal(mergedPeriodKey, m.PeriodKeyId);
        }

        [Theory] // the Oee is never null: the charts read Availability.Value and OeeTimeInSecs of the "c_Selection" entry
        [InlineData("Oee")]
        [InlineData("ChangeOverTime")]
        [InlineData("RealProductionTime")]
        [InlineData("Amount")]
        [InlineData("DowntimeTypeStat")]
        [InlineData("ProductChangeover")]
        public void MappersAnswerNullOrEmptyInput(string mapper)
        {
            foreach (var empty in new[] { false, true })
            {
                object result =
                    mapper == "Oee" ? OeeMapper.Aggregate(empty ? new List<Oee>() : null)
                    : mapper == "ChangeOverTime" ? ChangeOverTimeMapper.Aggregate(empty ? new List<ChangeOverTime>() : null, 1)
                    : mapper == "RealProductionTime" ? RealProductionTimeMapper.Aggregate(empty ? new List<RealProductionTime>() : null, 1)
                    : mapper == "Amount" ? AmountMapper.Aggregate(empty ? new List<Amount>() : null, 1, "kg")
                    : mapper == "DowntimeTypeStat" ? DowntimeTypeStatMapper.Aggregate(empty ? Enumerable.Empty<DowntimeTypeStat>() : null)
                    : (object)ProductChangeoverMapper.Aggregate(empty ? new List<ProductChangeover> { null } : null); // null entries are skipped
                Assert.Equal(mapper == "Oee" ? "0 0 0 0 0 0" : null,
                    result is Oee m ? string.Join(" ", new[] { m.Availability, m.Performance, m.Quality, m.OEE, m.OEE_capped, m.OeeTimeInSecs }) : result);
            }
        }

        [Theory]
        [InlineData(2, 4, 683.333)] // (250·2 + 900·4)/6, not ΣSpan/ΣCount (700) nor the plain mean (575)
        [InlineData(0, 0, 0)]
        public void ChangeOverTimeMapperSumsAndWeighsTheAverageByCount(int count1, int count2, double averageSeconds)
        {
            var m = ChangeOverTimeMapper.Aggregate(new List<ChangeOverTime>
            {
                new ChangeOverTime { MachineId = 5, ChangeOverSpan = TimeSpan.FromSeconds(600), Count = count1, AverageChangeOverTime = TimeSpan.FromSeconds(250) },
                new ChangeOverTime { MachineId = 6, ChangeOverSpan = TimeSpan.FromSeconds(3600), Count = count2, AverageChangeOverTime = TimeSpan.FromSeconds(900) }
            }, 9);
            Assert.Equal(new object[] { 9, 4200.0, count1 + count2 }, new object[] { m.MachineId, m.ChangeOverSpan.TotalSeconds, m.Count });
            Assert.Equal(averageSeconds, m.AverageChangeOverTime.TotalSeconds, 3);
        }

        [Fact]
        public void RealProductionTimeMapperSumsTheThreeTimesUnderTheGivenId()
        {
            RealProductionTime a = Fill(new RealProductionTime { machine_Id = 5 }, 1), b = Fill(new RealProductionTime { machine_Id = 6 }, 2);
            var m = RealProductionTimeMapper.Aggregate(new List<RealProductionTime> { a, b }, 9);
            Assert.Equal(9, m.machine_Id);
            Assert.Equal(new[] { a.RealProdTime + b.RealProdTime, a.ProductionTimeOutsideOrders + b.ProductionTimeOutsideOrders, a.ProductionTimeOutsideSchedule + b.ProductionTimeOutsideSchedule },
                new[] { m.RealProdTime, m.ProductionTimeOutsideOrders, m.ProductionTimeOutsideSchedule });
        }

        [Theory]
        [InlineData("pcs", "pcs")]
        [InlineData("kg", null)] // mixed units: the consumers fall back to SystemUnits
        public void AmountMapperSumsAndKeepsOnlyASingleUnit(string secondUnit, string mergedUnit)
        {
            var m = AmountMapper.Aggregate(new List<Amount>
            {
                new Amount { ProdPlace_Id = 5, TotalProducedAmount = 10, ApprovedAmount = 8, ScrappedAmount = 2, Units = "pcs", SystemUnits = "x" },
                new Amount { ProdPlace_Id = 6, TotalProducedAmount = 30, ApprovedAmount = 25, ScrappedAmount = 5, Units = secondUnit, SystemUnits = "x" }
            }, 9, "t");
            Assert.Equal(new object[] { 9, 40.0, 33.0, 7.0, mergedUnit, "t" },
                new object[] { m.ProdPlace_Id, m.TotalProducedAmount, m.ApprovedAmount, m.ScrappedAmount, m.Units, m.SystemUnits });
        }

        [Fact]
        public void DowntimeTypeStatMapperSumsTimeAndCountAndCopiesTheRestFromTheFirstRow()
        {
            DowntimeTypeStat a = Fill(new DowntimeTypeStat(), 1), b = Fill(new DowntimeTypeStat(), 2);
            var m = DowntimeTypeStatMapper.Aggregate(new[] { a, b }.Where(d => d != null)); // a lazy sequence, as GroupBy gives
            Assert.Equal(a.DowntimeTime + b.DowntimeTime, m.DowntimeTime);
            Assert.Equal(a.DtoWithNonemptyDurationCount + b.DtoWithNonemptyDurationCount, m.DtoWithNonemptyDurationCount);
            Assert.All(typeof(DowntimeTypeStat).GetProperties().Where(p => p.Name != "DowntimeTime" && p.Name != "DtoWithNonemptyDurationCount"),
                p => Assert.Equal((p.Name, p.GetValue(a)), (p.Name, p.GetValue(m))));
        }

        [Fact]
        public void ProductChangeoverMapperSumsTakesMinMaxOverCountedRowsAndDerivesAverageAndGoal()
        {
            Func<int, int, int, int, int, ProductChangeover> pc = (total, count, shortest, longest, goal) => new ProductChangeover { MachineId = 4, Type = "t",
                Total = TimeSpan.FromSeconds(total), Count = count, Shortest = TimeSpan.FromSeconds(shortest), Longest = TimeSpan.FromSeconds(longest),
                AccumulatedGoal = TimeSpan.FromSeconds(goal), Average = TimeSpan.FromSeconds(1), Goal = TimeSpan.FromSeconds(1) };
            var m = ProductChangeoverMapper.Aggregate(new List<ProductChangeover> { pc(600, 2, 200, 400, 500), null, pc(0, 0, 0, 0, 0), pc(1800, 4, 300, 900, 1300) });
            Assert.Equal(new[] { 2400, 6, 400, 200, 900, 1800, 300 }, new[] { m.Total, TimeSpan.FromSeconds(m.Count), m.Average, m.Shortest, m.Longest, m.AccumulatedGoal, m.Goal }
                .Select(t => (int)t.TotalSeconds));
            Assert.Equal((4, (string)null), (m.MachineId, m.Type));
            var none = ProductChangeoverMapper.Aggregate(new List<ProductChangeover> { pc(0, 0, 0, 0, 0) });
            Assert.Equal(TimeSpan.Zero, none.Average + none.Goal + none.Shortest + none.Longest);
        }

        private string Store(params JObject[] records)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "store.json"), new JArray(records).ToString());
            return Path.Combine(dir, "store.json");
        }

        /// <summary>A record covering the day <paramref name="day"/> of March 2024 (0: no period).</summary>
        private static JObject Rec(string type, string level, int id, int day, object value)
        {
            var r = new JObject { ["type"] = type, ["level"] = level, ["id"] = id, ["value"] = JObject.FromObject(value) };
            if (day != 0)
            {
                r["from"] = new DateTime(2024, 3, day).ToString("s");
                r["to"] = new DateTime(2024, 3, day).AddDays(1).ToString("s");
            }
            return r;
        }

        private static Oee Plan(int minutes) => new Oee { PlanProdTimeSpan = TimeSpan.FromMinutes(minutes) };

        [Theory]
        [InlineData("Machine", EntityType.Prodplace)]
        [InlineData("ProdPlace", EntityType.Machine)]
        [InlineData("OpStation", EntityType.operator_station)]
        [InlineData("operator_station", EntityType.OperatorStation)]
        [InlineData("Factory", EntityType.Site)]
        [InlineData("Dept", EntityType.Department)]
        public void ClientTreatsTheSpellingVariantsOfALevelAsOneScope(string storedLevel, EntityType asked)
        {
            var client = new AslClient(Store(Rec("Oee", storedLevel, 1, 5, Plan(6)), Rec("Oee", "Task", 1, 5, Plan(60))));
            Assert.Equal(6, client.Get<Oee>(asked, new[] { 1 }, From, To).Single().PlanProdTimeInMins);
        }
    }
}
