namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Selection queries, where to and what values use
    /// </summary>
    public enum SelectionTimePeriods
    {
        /// <summary>
        /// User custom selection
        /// </summary>
        UserSelection,
        /// <summary>
        /// Selection based year
        /// </summary>
        Year,
        /// <summary>
        /// Selection based month / Apply Month
        /// </summary>
        Month,
        /// <summary>
        /// Selection based week
        /// </summary>
        Week,
        /// <summary>
        /// Selection based day
        /// </summary>
        Day,
        /// <summary>
        /// Selection based day (start day - 1 and end day + 1)
        /// </summary>
        All,
        /// <summary>
        /// Selection based shift
        /// </summary>
        Shift
    }

    /// <summary>
    /// Relative period type
    /// </summary>
    public enum RelativePeriodType
    {
        /// <summary>
        /// Current
        /// </summary>
        Current = -2,
        /// <summary>
        /// Previous
        /// </summary>
        Previous = -1,
        /// <summary>
        /// None
        /// </summary>
        None,
        NoRelative = None,
        Today = Current,
        ThisWeek = Current,
        ThisMonth = Current,
        ThisYear = Current,
        Yesterday = Previous,
        LastWeek = Previous,
        LastMonth = Previous,
        LastYear = Previous,
        LastSevenDayPeriods = -3
    }

    /// <summary>
    /// Defines time period for data
    /// </summary>
    public enum QueryPeriod
    {
        /// <summary>
        /// Current order
        /// </summary>
        CurrentOrder,
        /// <summary>
        /// Current order batch
        /// </summary>
        CurrentOrderBatch,
        /// <summary>
        /// Current shift
        /// </summary>
        CurrentShift,
        /// <summary>
        /// Previous shift
        /// </summary>
        PreviousShift,
        /// <summary>
        /// Today
        /// </summary>
        Today,
        /// <summary>
        /// Current week
        /// </summary>
        CurrentWeek,
        /// <summary>
        /// current month
        /// </summary>
        CurrentMonth,
        /// <summary>
        /// current year
        /// </summary>
        CurrentYear,
        /// <summary>
        /// Yesterday
        /// </summary>
        Yesterday,
        /// <summary>
        /// last week full
        /// </summary>
        LastWeek,
        /// <summary>
        /// Last month
        /// </summary>
        LastMonth,
        /// <summary>
        /// Today (full)
        /// </summary>
        TodayFull,
        /// <summary>
        /// Current week (full)
        /// </summary>
        CurrentWeekFull,
        /// <summary>
        /// Today (nonBRATAFEN)
        /// </summary>
        TodayNotBRATAFEN,
        /// <summary>
        /// Current week (nonBRATAFEN)
        /// </summary>
        CurrentWeekNotBRATAFEN,
        /// <summary>
        /// Last 1 hour
        /// </summary>
        Last1H,
        /// <summary>
        /// Last 2 hours
        /// </summary>
        Last2H,
        /// <summary>
        /// Last 3 hours
        /// </summary>
        Last3H,
        /// <summary>
        /// Last 4 hours
        /// </summary>
        Last4H,
        /// <summary>
        /// Last 6 hours
        /// </summary>
        Last6H,
        /// <summary>
        /// Last 12 hours
        /// </summary>
        Last12H,
        /// <summary>
        /// Last 24 hours
        /// </summary>
        Last24H,
        /// <summary>
        /// Active Orders
        /// </summary>
        ActiveOrders,
        /// <summary>
        /// Active order batches
        /// </summary>
        ActiveOrderBatches
    }
}
