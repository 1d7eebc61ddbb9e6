namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// График
    /// </summary>
    public enum ScheduleType
    {
        /// <summary>
        /// Без графика
        /// </summary>
        NoSchedule = 1,
        /// <summary>
        /// Планируемое время работы
        /// </summary>
        PlannedProdTime,
        /// <summary>
        /// Реальное время работы
        /// </summary>
        RealProdTime,
        /// <summary>
        /// Количество произведенной продукции
        /// </summary>
        ProducedAmount,
        /// <summary>
        /// Количество импульсов станка
        /// </summary>
        MachinePulsesNumber,
        /// <summary>
        /// Год
        /// </summary>
        Year,
        /// <summary>
        /// Месяц
        /// </summary>
        Month,
        /// <summary>
        /// Неделя
        /// </summary>
        Week,
        /// <summary>
        /// День
        /// </summary>
        Day,
        /// <summary>
        /// Смена
        /// </summary>
        TeamChange,
        /// <summary>
        /// Начало заказа
        /// </summary>
        OrderStart,
        /// <summary>
        /// Конец заказа
        /// </summary>
        OrderEnd,

        /// <summary>
        /// Explicit 14 leaves 13 unused, since OrderEnd ends the implicit run at 12 after
        /// NoSchedule = 1.
        /// </summary>
        RealTime = 14
    }

}
