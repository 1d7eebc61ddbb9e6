namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Тип периода оповещения
    /// </summary>
    public enum PeriodType
    {
        /// <summary>
        /// Минуты
        /// </summary>
        Minutes = 1,
        /// <summary>
        /// Часы
        /// </summary>
        Hours,
        /// <summary>
        /// Дни
        /// </summary>
        Days,
        /// <summary>
        /// Недели
        /// </summary>
        Weeks,
        /// <summary>
        /// Месяцы
        /// </summary>
        Months,
        /// <summary>
        /// Годы
        /// </summary>
        Years
    }
}
