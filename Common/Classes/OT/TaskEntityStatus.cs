namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Состояние принадлежащей пользователю задачи
    /// </summary>
    public enum TaskEntityStatus
    {
        /// <summary>
        /// Задача не была начата
        /// </summary>
        NotStarted,
        /// <summary>
        /// Задача начата
        /// </summary>
        Started,
        /// <summary>
        /// Задача завершена успешно
        /// </summary>
        FinishedInTime,
        /// <summary>
        /// Задача успешно завершена, но вне выделенного графиком времени
        /// </summary>
        FinishedOutTime,
        /// <summary>
        /// Задача отменена
        /// </summary>
        FinishedNotPerformed
    }
}
