namespace BRATAFEN.BL.Common.Classes
{
    public enum PeriodicSelectionType
    {
        Shift = 0,
        Hour,
        Minute,
        Week,
        Month,
        Year,
        /// <summary>
        /// Days with weekly sub-totals.
        /// </summary>
        Weeks,
        week = Week,
        month = Month
    }
}
