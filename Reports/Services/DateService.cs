/*
 * Turns relative or explicit period choices (day, week, month, year or a user span) into DateRange
 * values bounded by the configured MinDate and MaxDate, with MaxDate standing for the current
 * moment. The public dispatchers check their nullable arguments and pick a builder. Each builder
 * derives raw bounds from StartTimeOfDay, FirstDayOfWeek or StartTimeOfWeek, clips them to the
 * limits, moves some capped ends into the user's time zone and ends with ThrowOnTimesOutOfRange.
 * Further methods split a range into production days and label periods, with month names taken
 * from the configured language.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Classes.Report;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Translation;
using TIMEZONE_ID = System.String;

namespace BRATAFEN.BL.Reports.Services
{
	public class DateService
	{
		public static int MAX_WEEK_NUMBER = 53;
		/// <summary>
		/// January 4 always lies in ISO week 1, so GetWeekRange counts weeks from the week that
		/// holds it.
		/// </summary>
		public static int GUARANTEED_FIRST_DAY_OF_YEAR = 4;
		public static int WEEK_SIZE = 7;

		/// <summary>
		/// MinDate and MaxDate bound the ranges; MaxDate also serves as now for the current and
		/// previous periods.
		/// </summary>
		public TimeSystemConfiguration Config { get; }

		/// <summary>
		/// Only its Language is read, as an IETF tag for month names.
		/// </summary>
		private GlobalizationInfo Globalization;

		public DateService (TimeSystemConfiguration config, GlobalizationInfo globalization)
		{
			Config = config;
			Globalization = globalization;
		}

		/// <summary>
		/// With NoRelative a fromDate is required; Today and Yesterday ignore it, and any relative
		/// type not listed gives null.
		/// </summary>
		public DateRange GetDayRange (DateTime? fromDate, RelativePeriodType relative, TIMEZONE_ID userTimeZone = "")
		{
			if (relative == RelativePeriodType.NoRelative && fromDate == null) {
				throw new ArgumentNullException ("fromDate when no relative date used");
			}
			switch (relative) {
				case RelativePeriodType.Today:
					return GetCurrentDay (userTimeZone);
				case RelativePeriodType.Yesterday:
					return GetPreviousDay (userTimeZone);
				case RelativePeriodType.NoRelative:
					return GetDayRange (fromDate.Value, userTimeZone);
				default:
					return null;
			}
		}

		/// <summary>
		/// LastMonth ignores userTimeZone; relative types not listed give null.
		/// </summary>
		public DateRange GetMonthRange (int? year, int? monthNumber, RelativePeriodType relative, TIMEZONE_ID userTimeZone = "")
		{
			if (relative == RelativePeriodType.NoRelative && (year == null || monthNumber == null)) {
				throw new ArgumentNullException ("year andOr monthNumber when no relative date used");
			}
			switch (relative) {
				case RelativePeriodType.ThisMonth:
					return GetCurrentMonth (userTimeZone);
				case RelativePeriodType.LastMonth:
					return GetPreviousMonth ();
				case RelativePeriodType.NoRelative:
					return GetMonthRange (year.Value, monthNumber.Value, userTimeZone);
				default:
					return null;
			}
		}

		/// <summary>
		/// ThisWeek ends at MaxDate, LastWeek ignores userTimeZone, and relative types not listed
		/// give null.
		/// </summary>
		public DateRange GetWeekRange (int? year, int? weekNumber, RelativePeriodType relative, TIMEZONE_ID userTimeZone = "")
		{
			if (relative == RelativePeriodType.NoRelative && (year == null || weekNumber == null)) {
				throw new ArgumentNullException ("year andOr weekNumber when no relative date used");
			}
			switch (relative) {
				case RelativePeriodType.ThisWeek:
					return GetCurrentWeek (userTimeZone);
				case RelativePeriodType.LastWeek:
					return GetPreviousWeek();
				case RelativePeriodType.NoRelative:
					return GetWeekRange (year.Value, weekNumber.Value, userTimeZone);
				default:
					return null;
			}
		}

		/// <summary>
		/// Year bounds are calendar midnights and are not shifted by StartTimeOfDay.
		/// </summary>
		public DateRange GetYearRange (int? year, RelativePeriodType relative, TIMEZONE_ID userTimeZone = "")
		{
			if (relative == RelativePeriodType.NoRelative && year == null) {
				throw new ArgumentNullException ("year when no relative date used");
			}
			switch (relative) {
				case RelativePeriodType.ThisYear:
					return GetCurrentYear (userTimeZone);
				case RelativePeriodType.LastYear:
					return GetPreviousYear ();
				case RelativePeriodType.NoRelative:
					return GetYearRange (year.Value, userTimeZone);
				default:
					return null;
			}
		}

		/// <summary>
		/// Unlike GetUserRange, a missing end becomes the machine clock's DateTime.Now rather than
		/// MaxDate, and the result is not checked against the limits.
		/// </summary>
		public DateRange GetUserPeriodRange (DateTime? fromTime, DateTime? toTime)
		{
			return new DateRange (fromTime ?? Config.MinDate, toTime ?? DateTime.Now);
		}

		/// <summary>
		/// A StartTimeOfDay after noon means the production day named by fromDate began the evening
		/// before: with 22:00 it runs from 22:00 the day before to 21:59:59 on fromDate, while with
		/// 06:00 it runs from 06:00 on fromDate to 05:59:59 the next day.
		/// </summary>
		internal DateRange GetDayRange (DateTime fromDate, TIMEZONE_ID userTimeZone)
		{
			var dayStart = fromDate.Date.Add (Config.StartTimeOfDay);
			if (Config.StartTimeOfDay.Hours > 12)
				dayStart = dayStart.AddDays(-1);
			var dayEnd = dayStart.AddDays (1).AddSeconds (-1);
			// An end capped at MaxDate is in the user's zone, as ThrowOnTimesOutOfRange expects.
			if (dayEnd > Config.MaxDate) {
				dayEnd = GetTimezoneDate (Config.MaxDate, userTimeZone);
			}
			// MinDate replaces the start only when the day straddles it; a day wholly before
			// MinDate is left for the range check to reject.
			if (dayStart < Config.MinDate && dayEnd > Config.MinDate) {
				dayStart = Config.MinDate;
			}
			// The start can pass the end only after the end was capped; the start is then moved
			// into the user's zone too.
			if (dayStart > dayEnd) {
				dayStart = GetTimezoneDate (dayStart, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($"modified day {fromDate:g}", dayStart, dayEnd, userTimeZone);
			return new DateRange (dayStart, dayEnd);
		}

		internal DateRange GetCurrentYear (TIMEZONE_ID userTimeZone)
		{
			// Runs from midnight on January 1 of MaxDate's year up to MaxDate itself.
			DateTime start = new DateTime (Config.MaxDate.Year, 1, 1);
			DateTime end = Config.MaxDate;

			// MinDate replaces the start only when both fall in the same year; an earlier year's
			// start stays and is judged by ThrowOnTimesOutOfRange.
			if (start < Config.MinDate && start.Year == Config.MinDate.Year)
				start = Config.MinDate;

			end = GetTimezoneDate (end, userTimeZone);

			if (start > end) {				
				start = GetTimezoneDate (start, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($" current year {Config.MaxDate}", start, end, userTimeZone);
			return new DateRange (start, end);
		}

		internal DateRange GetPreviousYear ()
		{
			// The whole calendar year before MaxDate's year, ending at 23:59:59 on December 31 and
			// not converted to the user's zone.
			DateTime start = new DateTime (Config.MaxDate.Year - 1, 1, 1);
			DateTime end = start.AddYears (1).AddSeconds (-1);

			if (start < Config.MinDate && start.Year == Config.MinDate.Year)
				start = Config.MinDate;			

			ThrowOnTimesOutOfRange ($" previous year {Config.MaxDate}", start, end);
			return new DateRange (start, end);
		}

		internal DateRange GetYearRange (int year, TIMEZONE_ID userTimeZone)
		{
			DateTime start = new DateTime (year, 1, 1);
			DateTime end = start.AddYears (1).AddSeconds (-1);

			if (start < Config.MinDate && start.Year == Config.MinDate.Year)
				start = Config.MinDate;

			// A year still running ends at MaxDate, expressed in the user's zone.
			if (end > Config.MaxDate) {
				end = GetTimezoneDate (Config.MaxDate, userTimeZone);
			}

			if (start > end) {
				start = GetTimezoneDate (start, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($" year {year}", start, end, userTimeZone);
			return new DateRange (start, end);
		}

		/// <summary>
		/// Keys are the calendar dates whose production day starts at that date plus
		/// StartTimeOfDay, and the end is capped at MaxDate. With 06:00, a range from 03:00 on day
		/// D to 12:00 on D+1 gives D-1: 03:00–06:00, D: 06:00 to 05:59:59 on D+1, and D+1:
		/// 06:00–12:00. Unlike GetDayRange, a start after noon does not shift the day.
		/// </summary>
		public Dictionary<DateTime, DateRange> SplitPeriodIntoDayRanges (DateRange selectedRange)
		{
			Dictionary<DateTime, DateRange> dictDates = new Dictionary<DateTime, DateRange> ();

			DateTime sdate0, edate0;
			DateTime currentDate = selectedRange.FromDate.Date;
			DateTime sdate = currentDate.Add (Config.StartTimeOfDay);
			DateTime edate = sdate.AddDays (1).AddSeconds (-1);
			DateTime toDate = selectedRange.ToDate < Config.MaxDate ? selectedRange.ToDate : Config.MaxDate;
			edate = edate > toDate ? toDate : edate;
			DateTime dt = selectedRange.FromDate.Date;

			// Hours before the first day start go under the previous date, and that piece ends
			// exactly at sdate, or at the range's end when that comes first.
			if (sdate > selectedRange.FromDate) {
				dictDates.Add (dt.AddDays (-1), new DateRange (selectedRange.FromDate, sdate > toDate ? toDate : sdate));
				if (sdate <= toDate)
					dictDates.Add (dt, new DateRange (sdate, edate));
			} else
				dictDates.Add (dt, new DateRange (selectedRange.FromDate, edate));

			// Each pass starts one second after the previous end and lasts one day minus a second,
			// capped at toDate; keys grow by a day each time, so Add meets no duplicate.
			while (edate < toDate) {
				dt = dt.AddDays (1);
				sdate0 = edate.AddSeconds (1);
				sdate = sdate0.AddDays (1);
				edate0 = sdate.AddSeconds (-1);
				edate0 = edate0 > toDate ? toDate : edate0;
				dictDates.Add (dt, new DateRange (sdate0, edate0));
				edate = edate0;
			}
			return dictDates;
		}

		/// <summary>
		/// Missing bounds default to the configured limits, and the range is checked without any
		/// time-zone conversion.
		/// </summary>
		public DateRange GetUserRange (DateTime? fromTime, DateTime? toTime)
		{
			DateTime start = fromTime ?? Config.MinDate;
			DateTime end = toTime ?? Config.MaxDate;
			ThrowOnTimesOutOfRange ($"{fromTime:g}-{toTime:g}", start, end);
			return new DateRange (start, end);
		}

		internal DateRange GetCurrentDay (TIMEZONE_ID userTimeZone)
		{
			// The current production day starts at StartTimeOfDay on MaxDate's date, or a day
			// earlier if that moment is not yet reached: with 06:00 and MaxDate at 04:00, it runs
			// from 06:00 the day before and is cut at 04:00.
			DateTime dayStart = Config.MaxDate.Date;
			dayStart = dayStart.Add(Config.StartTimeOfDay);
			if (dayStart >= Config.MaxDate) dayStart = dayStart.AddDays(-1);
			DateTime dayEnd = dayStart.AddDays(1).AddSeconds(-1);

			if (dayEnd > Config.MaxDate) {
				dayEnd = Config.MaxDate;
			}
			if (dayStart < Config.MinDate && dayEnd > Config.MinDate) {
				dayStart = Config.MinDate;
			}
			// Here the end is moved into the user's zone whenever a zone is given, even if it was
			// not capped.
			dayEnd = GetTimezoneDate (dayEnd, userTimeZone);
			if (dayStart > dayEnd) {
				dayStart = GetTimezoneDate (dayStart, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($"modified now {Config.MaxDate:g}", dayStart, dayEnd, userTimeZone);
			return new DateRange (dayStart, dayEnd);
		}

		internal DateRange GetPreviousDay (TIMEZONE_ID userTimeZone)
		{
			// Yesterday is the 24 hours before the current day's start, checked without a time
			// zone.
			DateTime dayStart = GetCurrentDay (userTimeZone).FromDate.AddDays (-1);
			DateTime dayEnd = dayStart.AddDays (1).AddSeconds (-1);

			if (dayEnd > Config.MaxDate) {
				dayEnd = Config.MaxDate;
			}
			if (dayStart < Config.MinDate && dayEnd > Config.MinDate) {
				dayStart = Config.MinDate;
			}

			ThrowOnTimesOutOfRange ($"modified yesterday {Config.MaxDate.AddDays (-1)}", dayStart, dayEnd);
			return new DateRange (dayStart, dayEnd);
		}

		public DateRange GetCurrentWeek (TIMEZONE_ID userTimeZone)
		{
			// The week so far, from its start through MaxDate, with the end shown in the user's
			// zone.
			DateTime now = Config.MaxDate;
			DateTime start = GetStartOfWeekContainingDate (now);
			DateTime end = now;

			if (start < Config.MinDate && end > Config.MinDate)
				start = Config.MinDate;

			end = GetTimezoneDate (end, userTimeZone);
			if (start > end) {
				start = GetTimezoneDate (start, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($"current week for now {now}", start, end, userTimeZone);
			return new DateRange (start, end); ;
		}

		// A helper method that should be reused by all methods that deal with weeks
		private DateTime GetStartOfWeekContainingDate (DateTime now)
		{
			// DayOfWeek values subtract as integers, with Sunday as 0, and a negative gap wraps by
			// a week. With weeks starting Monday 06:00, Sunday 10:00 goes back 6 days, and Monday
			// 05:00 or exactly 06:00 counts as the previous week, so 7 days back.
			int daysFromFirstDayOfWeek = now.DayOfWeek - Config.FirstDayOfWeek;
			bool itJustNowFirstDayOfWeek = daysFromFirstDayOfWeek == 0 && now.TimeOfDay <= Config.StartTimeOfWeek;

			if (daysFromFirstDayOfWeek < 0 || itJustNowFirstDayOfWeek)
				daysFromFirstDayOfWeek += WEEK_SIZE;
			return now.AddDays (-daysFromFirstDayOfWeek).Date.Add (Config.StartTimeOfWeek);
		}

		public DateRange GetPreviousWeek ()
		{
			DateTime now = Config.MaxDate;
			// The seven days before the current week's start, ending one second before it, with no
			// zone conversion.
			DateTime start = GetStartOfWeekContainingDate (now).AddDays (-WEEK_SIZE);
			DateTime end = start.AddDays (WEEK_SIZE).AddSeconds (-1);

			if (start < Config.MinDate && end > Config.MinDate)
				start = Config.MinDate;

			ThrowOnTimesOutOfRange ($"previous week for now {now}", start, end);
			return new DateRange (start, end);
		}

		public DateRange GetWeekRange (int year, int weekNumber, TIMEZONE_ID userTimeZone)
		{
			DateTime weekStart = new DateTime (year, 1, GUARANTEED_FIRST_DAY_OF_YEAR);
			// Days from FirstDayOfWeek up to January 4, wrapped into 0–6; e.g. January 4 on a
			// Thursday with Monday weeks gives 3, so week 1 starts three days earlier and week N
			// adds (N-1)*7 days.
			int delta = weekStart.DayOfWeek - Config.FirstDayOfWeek;

			if (delta < 0)
				delta += WEEK_SIZE;

			weekStart = weekStart.AddDays ((weekNumber - 1) * WEEK_SIZE - delta);
			weekStart = weekStart.Date;
			weekStart = weekStart.Date.Add (Config.StartTimeOfWeek);
			DateTime weekEnd = weekStart.AddDays (WEEK_SIZE).AddSeconds (-1);

			if (weekEnd > Config.MaxDate) {
				weekEnd = GetTimezoneDate (Config.MaxDate, userTimeZone);
			}
			if (weekStart < Config.MinDate && weekEnd > Config.MinDate) {
				weekStart = Config.MinDate;
			}
			if (weekStart > weekEnd) {
				weekStart = GetTimezoneDate (weekStart, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($" year {year}, week {weekNumber}", weekStart, weekEnd, userTimeZone);
			return new DateRange (weekStart, weekEnd);
		}

		internal DateRange GetMonthRange (int year, int monthNumber, TIMEZONE_ID userTimeZone)
		{
			// new DateTime throws for a month outside 1–12; the range covers the whole calendar
			// month from midnight.
			DateTime firstDay = new DateTime (year, monthNumber, 1);
			DateTime lastDay = firstDay.AddMonths (1).AddSeconds (-1);

			// The start is clamped to MinDate only when MinDate lies in the same month.
			if ((firstDay < Config.MinDate) && (firstDay.Year == Config.MinDate.Year) && (firstDay.Month == Config.MinDate.Month))
				firstDay = Config.MinDate;
			if (lastDay > Config.MaxDate) {
				lastDay = GetTimezoneDate (Config.MaxDate, userTimeZone);
			}
			if (firstDay > lastDay) {
				firstDay = GetTimezoneDate (firstDay, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($" year {year}, month {monthNumber}", firstDay, lastDay, userTimeZone);
			return new DateRange (firstDay, lastDay);
		}

		internal DateRange GetCurrentMonth (TIMEZONE_ID userTimeZone)
		{
			DateTime first = Config.MaxDate.Date;
			// Steps back Day - 1 days to the first of the month; e.g. day 17 moves back 16 days.
			first = first.AddDays(-first.Day + 1);

			DateTime now = Config.MaxDate;
			now = GetTimezoneDate (now, userTimeZone);

			if ((first < Config.MinDate) && (first.Year == Config.MinDate.Year) && (first.Month == Config.MinDate.Month))
				first = Config.MinDate;

			if (first > now) {
				first = GetTimezoneDate (first, userTimeZone);
			}

			ThrowOnTimesOutOfRange ($" current month {Config.MaxDate}", first, now, userTimeZone);
			return new DateRange (first, now);
		}

		internal DateRange GetPreviousMonth ()
		{
			DateTime now = Config.MaxDate.Date;
			// AddMonths keeps the day where the target month allows, and setting day 1 afterwards
			// gives the first of the previous month.
			DateTime min = now.AddMonths (-1);
			DateTime start = min.AddDays (-min.Day + 1);
			DateTime end = start.AddMonths (1).AddSeconds (-1);

			if ((start < Config.MinDate) && (start.Year == Config.MinDate.Year) && (start.Month == Config.MinDate.Month))
				start = Config.MinDate;

			ThrowOnTimesOutOfRange ($" previous month {Config.MaxDate}", start, end);
			return new DateRange (start, end);
		}

		private void ThrowOnTimesOutOfRange (
			string inputParams,
			DateTime startTime,
			DateTime endTime,
			TIMEZONE_ID userTimeZone = "")
		{
			// The limits and the start are converted to the user's zone, while the end is taken as
			// already converted by the caller.
			var maxDate = Config.MaxDate;
			var minDate = Config.MinDate;
			if (!string.IsNullOrEmpty (userTimeZone)) {
				maxDate = GetTimezoneDate (maxDate, userTimeZone);
				minDate = GetTimezoneDate (minDate, userTimeZone);
				startTime = GetTimezoneDate (startTime, userTimeZone);
			}
			if (startTime >= minDate && endTime <= maxDate && startTime <= endTime)
				return;
			else if (endTime > minDate && startTime < minDate) {
				startTime = minDate;
				return;
			}

			// The calling method's name, read from the stack, goes into the general error message.
			string methodName = new StackFrame (1).GetMethod ().Name;
			// A start past the limit, or a start or end before MinDate, gets a short message key;
			// other failures, such as an end after MaxDate, get the full message.
			if (startTime > maxDate)
				throw new ArgumentOutOfRangeException ("", "c_WrongStartTime");

			if (startTime < minDate || endTime < minDate)
				throw new ArgumentOutOfRangeException ("", "c_WrongEndTime");

			throw new ArgumentOutOfRangeException ($"{nameof (DateService)}.{methodName}: {inputParams}" + $" should be between {minDate:g} and {maxDate:g}");
		}

		private string GetDayPeriodName (DateTime periodStart)
		{
			// Names a production day by its calendar date: with StartTimeOfDay 06:00 a start at
			// 03:00 belongs to the previous date, and with 22:00 a start at 23:00 belongs to the
			// next date, matching the shift in GetDayRange.
			DateTime periodStartTime = periodStart.Date.Add (Config.StartTimeOfDay);

			if (periodStart < periodStartTime && Config.StartTimeOfDay.Hours <= 12)
				return periodStart.AddDays (-1).ToShortDateString ();
			else
				if (periodStart >= periodStartTime && Config.StartTimeOfDay.Hours > 12)
				return periodStart.AddDays (1).ToShortDateString ();

			return periodStart.ToShortDateString ();
		}

		private DateTime GetYearWeekStart (int year)
		{
			DateTime firstJan = new DateTime (year, 1, 1);
			// Days from January 1 forward to the first FirstDayOfWeek, 0–6. Over 3 means the week
			// holding January 1 has at least four days in the new year, so week 1 starts before
			// it: January 1 on a Thursday with Monday weeks gives 4, hence three days back, while
			// on a Friday it gives 3, so week 1 starts January 4.
			int daysFromJanuaryFirstToFirstDayOfWeek = (WEEK_SIZE + Config.FirstDayOfWeek - firstJan.DayOfWeek) % WEEK_SIZE;
			bool wasPrevYearInCurrentYear = daysFromJanuaryFirstToFirstDayOfWeek > 3;
			return firstJan.AddDays (daysFromJanuaryFirstToFirstDayOfWeek + (wasPrevYearInCurrentYear ? -WEEK_SIZE : 0)).Add (Config.StartTimeOfWeek);
		}

		// The method calculates the week number relative to the DateTime
		private string GetWeekPeriodName (DateTime periodStart)
		{
			DateTime yearWeekStart = GetYearWeekStart (periodStart.Year);

			// Dates before the year's week 1 count in the previous year's weeks, dates from the
			// next year's week 1 on in the next year's.
			if (yearWeekStart > periodStart) {
				yearWeekStart = GetYearWeekStart (periodStart.Year - 1);
			} else if (GetYearWeekStart (periodStart.Year + 1) <= periodStart) {
				yearWeekStart = GetYearWeekStart (periodStart.Year + 1);
			}

			// The cast truncates to whole days before the integer division; ten days after week
			// 1's start gives 10 / 7 + 1, so "#2".
			return "#" + ((int)(periodStart - yearWeekStart).TotalDays / WEEK_SIZE + 1).ToString ();
		}

		private string GetMonthPeriodName (DateTime periodStart, bool AssignShortName = false)
		{
			// Globalization.Language is read as an IETF tag; AssignShortName picks the abbreviated
			// name.
			if(!AssignShortName)
				return CultureInfo.GetCultureInfoByIetfLanguageTag(Globalization.Language).DateTimeFormat.GetMonthName(periodStart.Month);
			return CultureInfo.GetCultureInfoByIetfLanguageTag(Globalization.Language).DateTimeFormat.GetAbbreviatedMonthName(periodStart.Month);
		}

		private string GetYearPeriodName (DateTime periodStart)
		{
			return periodStart.Year.ToString ();
		}

		/// <summary>
		/// periodEnd is exclusive, and start at or after end gives an empty string. Each step is one
		/// period: a month, a year, a production day for shifts, an hour, a minute or a week.
		/// </summary>
		public string GetPeriodNameList (PeriodicSelectionType period, DateTime periodStart, DateTime periodEnd)
		{
			DateTime tmpdt = periodStart;
			List<String> period_names_list = new List<string> ( );
			// Each step moves tmpdt forward by a positive period, so the loop ends; e.g. Month
			// from the first of a month to three months on yields three names.
			while (tmpdt < periodEnd) {

				period_names_list.Add (GetPeriodName (period, tmpdt));
				tmpdt = GetNextPeriodStart (period, tmpdt);
			}
			return String.Join (", ", period_names_list);
		}

		/// <summary>
		/// The start of the period after the one that starts at periodStart: a month, a year, a
		/// production day for shifts, an hour, a minute or a week.
		/// </summary>
		internal DateTime GetNextPeriodStart (PeriodicSelectionType period, DateTime periodStart)
		{
			// Shift steps one calendar day; Week and any type not listed step seven days.
			if (period == PeriodicSelectionType.Month)
				return periodStart.AddMonths (1);
			else if (period == PeriodicSelectionType.Year)
				return periodStart.AddYears (1);
			else if (period == PeriodicSelectionType.Shift)
				return periodStart.AddDays (1);
			else if (period == PeriodicSelectionType.Hour)
				return periodStart.AddHours (1);
			else if (period == PeriodicSelectionType.Minute)
				return periodStart.AddMinutes (1);
			else
				return periodStart.AddDays (WEEK_SIZE);
		}

		public string GetPeriodName (PeriodicSelectionType period, DateTime periodStart, bool AssignShortName = false)
		{
			switch (period) {
				case PeriodicSelectionType.Shift:
					return GetDayPeriodName (periodStart);
				case PeriodicSelectionType.Week:
					return GetWeekPeriodName (periodStart);
				case PeriodicSelectionType.Month:
					return GetMonthPeriodName (periodStart, AssignShortName);
				case PeriodicSelectionType.Year:
					return GetYearPeriodName (periodStart);
				case PeriodicSelectionType.Hour:
					// Hour and Minute drop the smaller units and format with the current culture;
					// types not listed fall back to the full ToString.
					return periodStart.Date.AddHours(periodStart.Hour).ToString();
				case PeriodicSelectionType.Minute:
					DateTime minuteStart = periodStart.Date.AddHours(periodStart.Hour);
					minuteStart = minuteStart.AddMinutes(periodStart.Minute);
					return minuteStart.ToString();
				default:
					break;
			}
			return periodStart.ToString ( );
		}

		/// <summary>
		/// ConvertTime reads the value's Kind, treating Unspecified as local time; an unknown zone
		/// id makes FindSystemTimeZoneById throw.
		/// </summary>
		public DateTime GetTimezoneDate (DateTime endTime, string userTimeZone)
		{
			if (!string.IsNullOrEmpty (userTimeZone)) {
				return TimeZoneInfo.ConvertTime (endTime, TimeZoneInfo.FindSystemTimeZoneById (userTimeZone));
			}
			return endTime;
		}
	}
}
