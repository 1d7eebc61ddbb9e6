/*
 * Holds the system's time bounds and the points where days and weeks begin.
 */
using System;

namespace BRATAFEN.BL.Common.Classes.Report
{
    /// <summary>
    /// Time settings of the system. Relative periods take MaxDate as the current moment.
    /// </summary>
    public class TimeSystemConfiguration
    {
        /// <summary>
        /// Earliest date; SingleDataSource moves period starts that fall earlier up to it.
        /// </summary>
        public DateTime MinDate { get; }
        public DateTime MaxDate { get; }
        public TimeSpan StartTimeOfDay { get; }
        /// <summary>
        /// Added to the first day of a week to give the moment a week period starts.
        /// </summary>
        public TimeSpan StartTimeOfWeek { get; }
        public DayOfWeek FirstDayOfWeek { get; }

        public TimeSystemConfiguration(DateTime minDate, DateTime maxDate, TimeSpan startTimeOfDay, TimeSpan startTimeOfWeek, DayOfWeek firstDayOfWeek)
        {
            MinDate = minDate;
            MaxDate = maxDate;
            StartTimeOfDay = startTimeOfDay;
            StartTimeOfWeek = startTimeOfWeek;
            FirstDayOfWeek = firstDayOfWeek;
        }
    }
}
