/*
 * Checks how DateService turns an explicit or relative selection into day, week, month and year
 * ranges, splits a span into production days, and names periods. Each test builds a fresh service
 * through Service, varying only the start hour, the first weekday and the language. Expected
 * bounds are written as invariant-culture strings and compared through AssertRange. Ranges that
 * contain MaxDate are expected to end at it rather than at the period's natural end.
 */
using System;
using System.Globalization;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.Services;
using Translation;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// "Now" is MaxDate, Thursday 2024-03-14 10:30; days and weeks start at the same hour.
    /// </summary>
    public class DateServiceTests
    {
        /// <summary>
        /// Serves both as the configuration's upper bound and as the expected ToDate of any current
        /// period, since ranges are cut at this moment.
        /// </summary>
        private const string MaxDate = "2024-03-14 10:30:00";

        /// <summary>
        /// The same TimeSpan is passed for both start parameters, so in these tests a day and a
        /// week always begin at the same hour; the lower bound is fixed at 2020-01-01.
        /// </summary>
        private static DateService Service(int startHour = 6, DayOfWeek firstDay = DayOfWeek.Monday, string language = "en-US")
        {
            var start = TimeSpan.FromHours(startHour);
            return new DateService(new TimeSystemConfiguration(At("2020-01-01"), At(MaxDate), start, start, firstDay), new GlobalizationInfo(language));
        }

        private static DateTime At(string text)
        {
            // Invariant culture keeps parsing independent of the machine's culture; a date-only
            // string yields midnight.
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private static void AssertRange(string from, string to, DateRange range)
        {
            // Comparing a tuple checks both ends in one assertion, so a failure shows From and To
            // together.
            Assert.Equal((At(from), At(to)), (range.FromDate, range.ToDate));
        }

        /// <summary>
        /// A day ends one second before the next day's start. With start hour 22, the day named
        /// 2024-03-10 already begins at 22:00 on the 9th. For Today at 22, now (Thursday 10:30)
        /// falls before Thursday 22:00, so today began Wednesday 22:00.
        /// </summary>
        [Theory]
        [InlineData(6, "2024-03-10", RelativePeriodType.NoRelative, "2024-03-10 06:00:00", "2024-03-11 05:59:59")]
        [InlineData(22, "2024-03-10", RelativePeriodType.NoRelative, "2024-03-09 22:00:00", "2024-03-10 21:59:59")]
        [InlineData(6, "2024-03-14", RelativePeriodType.NoRelative, "2024-03-14 06:00:00", MaxDate)]
        [InlineData(6, null, RelativePeriodType.Yesterday, "2024-03-13 06:00:00", "2024-03-14 05:59:59")]
        [InlineData(22, null, RelativePeriodType.Today, "2024-03-13 22:00:00", MaxDate)]
        public void DayRunsFromStartTimeOfDay(int startHour, string date, RelativePeriodType relative, string from, string to)
        {
            // Relative rows pass no date, because the date comes from now.
            AssertRange(from, to, Service(startHour).GetDayRange(date == null ? (DateTime?)null : At(date), relative));
        }

        /// <summary>
        /// Week 10 of 2024 runs Monday 03-04 06:00 to 03-11 05:59:59; with Saturday as first day it
        /// shifts to 03-02..03-09. For ThisWeek starting Thursday 22:00, now is Thursday 10:30,
        /// which is before that start, so the current week began the previous Thursday, 03-07
        /// 22:00.
        /// </summary>
        [Theory]
        [InlineData(DayOfWeek.Monday, 6, 2024, 10, RelativePeriodType.NoRelative, "2024-03-04 06:00:00", "2024-03-11 05:59:59")]
        [InlineData(DayOfWeek.Saturday, 6, 2024, 10, RelativePeriodType.NoRelative, "2024-03-02 06:00:00", "2024-03-09 05:59:59")]
        [InlineData(DayOfWeek.Monday, 6, 2024, 11, RelativePeriodType.NoRelative, "2024-03-11 06:00:00", MaxDate)]
        [InlineData(DayOfWeek.Monday, 6, null, null, RelativePeriodType.ThisWeek, "2024-03-11 06:00:00", MaxDate)]
        [InlineData(DayOfWeek.Thursday, 22, null, null, RelativePeriodType.ThisWeek, "2024-03-07 22:00:00", MaxDate)]
        [InlineData(DayOfWeek.Monday, 6, null, null, RelativePeriodType.LastWeek, "2024-03-04 06:00:00", "2024-03-11 05:59:59")]
        public void WeekStartsOnTheConfiguredDay(DayOfWeek firstDay, int startHour, int? year, int? week, RelativePeriodType relative, string from, string to)
        {
            // The start hour is passed along with the first day, because week boundaries use it
            // too.
            AssertRange(from, to, Service(startHour, firstDay).GetWeekRange(year, week, relative));
        }

        /// <summary>
        /// Months ignore the 06:00 day start and run from midnight to 23:59:59 of the last day;
        /// February 2024 has 29 days.
        /// </summary>
        [Theory]
        [InlineData(2024, 2, RelativePeriodType.NoRelative, "2024-02-01", "2024-02-29 23:59:59")]
        [InlineData(2024, 3, RelativePeriodType.NoRelative, "2024-03-01", MaxDate)]
        [InlineData(null, null, RelativePeriodType.ThisMonth, "2024-03-01", MaxDate)]
        [InlineData(null, null, RelativePeriodType.LastMonth, "2024-02-01", "2024-02-29 23:59:59")]
        public void MonthIsTheCalendarMonth(int? year, int? month, RelativePeriodType relative, string from, string to)
        {
            AssertRange(from, to, Service().GetMonthRange(year, month, relative));
        }

        /// <summary>
        /// Years likewise run from midnight on January 1 to 23:59:59 on December 31, unless cut at
        /// MaxDate.
        /// </summary>
        [Theory]
        [InlineData(2023, RelativePeriodType.NoRelative, "2023-01-01", "2023-12-31 23:59:59")]
        [InlineData(2024, RelativePeriodType.NoRelative, "2024-01-01", MaxDate)]
        [InlineData(null, RelativePeriodType.ThisYear, "2024-01-01", MaxDate)]
        [InlineData(null, RelativePeriodType.LastYear, "2023-01-01", "2023-12-31 23:59:59")]
        public void YearIsTheCalendarYear(int? year, RelativePeriodType relative, string from, string to)
        {
            AssertRange(from, to, Service().GetYearRange(year, relative));
        }

        [Fact]
        public void NoRelativeWithoutADateThrows()
        {
            DateService service = Service();
            // Without a relative period, every missing part of the selection throws
            // ArgumentNullException: no date, a year without a week, or a month without a year.
            Assert.Throws<ArgumentNullException>(() => service.GetDayRange(null, RelativePeriodType.NoRelative));
            Assert.Throws<ArgumentNullException>(() => service.GetWeekRange(2024, null, RelativePeriodType.NoRelative));
            Assert.Throws<ArgumentNullException>(() => service.GetMonthRange(null, 3, RelativePeriodType.NoRelative));
            Assert.Throws<ArgumentNullException>(() => service.GetYearRange(null, RelativePeriodType.NoRelative));
        }

        /// <summary>
        /// Each period containing now should end at MaxDate converted by TimeZoneInfo.ConvertTime
        /// into the named zone, rather than at MaxDate itself.
        /// </summary>
        [Fact]
        public void CurrentPeriodInAZoneBehindEndsAtNowInThatZone()
        {
            DateService service = Service();
            const string zone = "America/New_York";
            var now = TimeZoneInfo.ConvertTime(At(MaxDate), TimeZoneInfo.FindSystemTimeZoneById(zone));

            // The four ranges are reduced to their ToDate values so they can be compared against
            // one array.
            Assert.Equal(new[] { now, now, now, now }, new[] { service.GetDayRange(At("2024-03-14"), RelativePeriodType.NoRelative, zone),
                service.GetWeekRange(2024, 11, RelativePeriodType.NoRelative, zone), service.GetMonthRange(2024, 3, RelativePeriodType.NoRelative, zone),
                service.GetYearRange(2024, RelativePeriodType.NoRelative, zone) }.Select(range => range.ToDate));
        }

        [Fact]
        public void PeriodAfterMaxDateIsRefused()
        {
            // 2025 lies wholly after MaxDate, so asking for it throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => Service().GetYearRange(2025, RelativePeriodType.NoRelative));
        }

        /// <summary>
        /// Keys are production days. 02:00 on 03-10 comes before the 06:00 start, so it belongs to
        /// 03-09; that piece ends exactly at 06:00:00, while a full day ends at 05:59:59. The last
        /// piece ends at the requested end, and an end past MaxDate (03-20) is cut to 10:30 on
        /// 03-14.
        /// </summary>
        [Theory]
        [InlineData("2024-03-10 02:00", "2024-03-11 12:00",
            "2024-03-09: 2024-03-10 02:00:00 - 2024-03-10 06:00:00 | 2024-03-10: 2024-03-10 06:00:00 - 2024-03-11 05:59:59 | 2024-03-11: 2024-03-11 06:00:00 - 2024-03-11 12:00:00")]
        [InlineData("2024-03-10 02:00", "2024-03-10 04:00", "2024-03-09: 2024-03-10 02:00:00 - 2024-03-10 04:00:00")]
        [InlineData("2024-03-13 06:00", "2024-03-20 00:00",
            "2024-03-13: 2024-03-13 06:00:00 - 2024-03-14 05:59:59 | 2024-03-14: 2024-03-14 06:00:00 - 2024-03-14 10:30:00")]
        public void PeriodSplitsIntoProductionDays(string from, string to, string expected)
        {
            var days = Service().SplitPeriodIntoDayRanges(new DateRange(At(from), At(to)));
            // Each day becomes "key: from - to", and the days are joined with " | " so the whole
            // split compares as a single string.
            Assert.Equal(expected, string.Join(" | ", days.Select(day => $"{day.Key:yyyy-MM-dd}: {day.Value.FromDate:yyyy-MM-dd HH:mm:ss} - {day.Value.ToDate:yyyy-MM-dd HH:mm:ss}")));
        }

        /// <summary>
        /// The end is exclusive: 03-04..03-18 lists only weeks 10 and 11. 2024-01-01 05:00 is
        /// before the Monday 06:00 start, so it falls in week 52 of 2023. A span across New Year
        /// continues with #1, month names follow the language, and equal bounds give an empty
        /// string.
        /// </summary>
        [Theory]
        [InlineData(PeriodicSelectionType.Week, "en-US", "2024-03-04 06:00", "2024-03-18 06:00", "#10, #11")]
        [InlineData(PeriodicSelectionType.Week, "en-US", "2024-01-01 05:00", "2024-01-01 06:00", "#52")]
        [InlineData(PeriodicSelectionType.Week, "en-US", "2024-12-16 06:00", "2025-01-20 06:00", "#51, #52, #1, #2, #3")]
        [InlineData(PeriodicSelectionType.Month, "de-DE", "2024-01-15", "2024-04-01", "Januar, Februar, März")]
        [InlineData(PeriodicSelectionType.Month, "en-US", "2024-03-01", "2024-03-01", "")]
        public void PeriodNamesListEachPeriodBeforeTheEnd(PeriodicSelectionType period, string language, string from, string to, string expected)
        {
            Assert.Equal(expected, Service(language: language).GetPeriodNameList(period, At(from), At(to)));
        }

        /// <summary>
        /// A shift is named by its production day. 05:00 with start 6 gives the 9th; 22:30 with
        /// start 22 gives the next day, the 11th. The expected text uses ToShortDateString, i.e.
        /// the current culture.
        /// </summary>
        [Theory]
        [InlineData(6, "2024-03-10 05:00", "2024-03-09")]
        [InlineData(6, "2024-03-10 12:00", "2024-03-10")]
        [InlineData(22, "2024-03-10 22:30", "2024-03-11")]
        public void ShiftIsNamedByItsProductionDay(int startHour, string start, string day)
        {
            Assert.Equal(At(day).ToShortDateString(), Service(startHour).GetPeriodName(PeriodicSelectionType.Shift, At(start)));
        }
    }
}
