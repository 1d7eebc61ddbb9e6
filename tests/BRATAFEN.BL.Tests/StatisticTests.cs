/*
 * Checks derived values on statistic classes: Oee times computed from planned time and percentage
 * scores, and unit views of TimeSpan properties. It also covers Speed cycle times scaled by a
 * coefficient and OrderStat planned time minus system loss. The unit-view theory finds views by
 * reflection on read-only double properties and pairs each with a TimeSpan by a naming rule. This
 * way, new views are checked without new test code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    public class StatisticTests
    {
        [Fact]
        public void OeeDerivesItsTimesFromPlanAndScores()
        {
            var oee = new Oee
            {
                PlanProdTimeSpan = TimeSpan.FromHours(1),
                SystemLossSpan = TimeSpan.FromMinutes(5),
                TotalTimeSpan = TimeSpan.FromHours(8),
                SchedTimeSpan = TimeSpan.FromHours(6),
                OEE = 50,
                OEEGoal = 80,
                OEE_capped = 45
            };

            // OEE 50 of one planned hour gives 30 minutes, and OEEGoal 80 gives 48 minutes.
            Assert.Equal(TimeSpan.FromMinutes(30), oee.OeeTime);
            Assert.Equal(30, oee.OeeTimeInMins, 9);
            Assert.Equal(TimeSpan.FromMinutes(48), oee.OeeGoalTime);
            // One hour minus five minutes of system loss is 3300 seconds. The non-scheduled time
            // is 8 hours total minus 6 scheduled, which is 2 hours.
            Assert.Equal(3300, oee.PlanProdTimeAfterSystemLossInSeconds);
            Assert.Equal(TimeSpan.FromHours(2), oee.NonSchedTimeSpan);
            // OEEZeroed follows OEE_capped (45), not OEE (50).
            Assert.Equal(45, oee.OEEZeroed);
        }

        [Fact]
        public void OeeWithoutScoresGivesZeroTimesAndLossMayExceedPlan()
        {
            // System loss larger than the plan is not clamped: 10 minutes minus 15 minutes gives
            // -300 seconds.
            var oee = new Oee { PlanProdTimeSpan = TimeSpan.FromMinutes(10), SystemLossSpan = TimeSpan.FromMinutes(15), OEE_capped = null };

            Assert.Equal(TimeSpan.Zero, oee.OeeTime);
            Assert.Equal(TimeSpan.Zero, oee.OeeGoalTime);
            Assert.Equal(0, oee.OEEZeroed);
            Assert.Equal(-300, oee.PlanProdTimeAfterSystemLossInSeconds);
        }

        /// <summary>
        /// Every read-only XInSeconds/InSecs/InMinutes/InMins/InHours/Min view must show its own
        /// TimeSpan (XSpan, XTimeSpan or X) in that unit.
        /// </summary>
        [Theory]
        [InlineData(typeof(Oee), null, null, "PlanProdTimeAfterSystemLossInSeconds")]
        [InlineData(typeof(Speed), null, null, "")]
        [InlineData(typeof(RealProductionTime), "RealProductionTime", "RealProdTime", "")]
        [InlineData(typeof(ProductChangeover), null, null, "")]
        [InlineData(typeof(ProductChangeoverStat), null, null, "")]
        public void UnitViewsShowTheirOwnTimeSpan(Type type, string stem, string spanName, string unmatched)
        {
            var units = new Dictionary<string, Func<TimeSpan, double>>
            {
                ["InSeconds"] = t => t.TotalSeconds, ["InSecs"] = t => t.TotalSeconds,
                ["InMinutes"] = t => t.TotalMinutes, ["InMins"] = t => t.TotalMinutes, ["Min"] = t => t.TotalMinutes,
                ["InHours"] = t => t.TotalHours,
            };
            // Fill gives each TimeSpan member a distinct length, 97 seconds times its position, so
            // a view reading the wrong span shows a different number.
            var stats = Samples.Fill(Activator.CreateInstance(type));
            var missing = new List<string>();
            var checkedCount = 0;

            foreach (var p in type.GetProperties().Where(p => p.PropertyType == typeof(double) && p.GetSetMethod() == null))
            {
                var unit = units.Keys.FirstOrDefault(u => p.Name.EndsWith(u));
                // Read-only doubles without a known unit suffix are not views and are skipped.
                if (unit == null)
                {
                    continue;
                }

                var x = p.Name.Substring(0, p.Name.Length - unit.Length);
                // Candidate span names are tried in order: XSpan, XTimeSpan, then X itself. The
                // row's stem is the exception and maps to its span name instead, for example
                // RealProductionTime to RealProdTime.
                var span = new[] { x + "Span", x + "TimeSpan", x == stem ? spanName : x }
                    .Select(n => type.GetProperty(n)).FirstOrDefault(s => s?.PropertyType == typeof(TimeSpan));
                if (span == null)
                {
                    missing.Add(p.Name);
                    continue;
                }

                // Equality is exact, so a view must return the plain Total value for its unit.
                Assert.True(units[unit]((TimeSpan)span.GetValue(stats)) == (double)p.GetValue(stats), $"{p.Name} does not show {span.Name}");
                checkedCount++;
            }

            // Views without a matching span must equal the row's unmatched list, and each type
            // must have at least two checked views.
            Assert.Equal(unmatched, string.Join(",", missing));
            Assert.True(checkedCount >= 2);
        }

        [Theory]
        [InlineData(2, 60, 90)]
        [InlineData(0, 0, 0)]
        public void SpeedUnitsScaleSecondsByTheTimeCoefficient(int timeCoef, double cycle, double goal)
        {
            // The expected values are seconds times TimeCoef: 30 × 2 = 60 and 45 × 2 = 90, while a
            // coefficient of 0 gives 0.
            var speed = new Speed { CycleTime = TimeSpan.FromSeconds(30), CycleTimeGoal = TimeSpan.FromSeconds(45), TimeCoef = timeCoef };

            Assert.Equal(cycle, speed.CycleTimeInUnits);
            Assert.Equal(goal, speed.CycleTimeGoalInUnits);
        }

        [Theory]
        [InlineData(28800, 600, 28200)]
        [InlineData(300, 600, -300)]
        public void OrderStatPlannedTimeWithoutSystemLoss(int planned, int systemLoss, double expected)
        {
            // 28800 − 600 = 28200, but 300 − 600 = −300, so the result may be negative.
            Assert.Equal(expected, new OrderStat { PlannedTime = planned, SystemLoss = systemLoss }.PlannedProdTimeWithoutSystemLoss);
        }
    }
}
