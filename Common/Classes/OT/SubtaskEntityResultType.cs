namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Тип результата выполнения подзадачи
    /// </summary>
    public enum SubtaskEntityResultType
    {
        /// <summary>
        /// Zero means no result type, which a default-initialized field takes; the typed members
        /// start at 1.
        /// </summary>
        None = 0,
        Null = None,
        /// <summary>
        /// Дата
        /// </summary>
        Date = 1,
        /// <summary>
        /// Число
        /// </summary>
        Number,
        /// <summary>
        /// Текст
        /// </summary>
        Text,
        /// <summary>
        /// Логическое значение
        /// </summary>
        Boolean,
        /// <summary>
        /// Дата и время
        /// </summary>
        DateTime
    }
}
