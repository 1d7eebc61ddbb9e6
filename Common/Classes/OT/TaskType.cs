namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Тип задачи
    /// </summary>
    public enum TaskType
    {
        /// <summary>
        /// Текущая поддержка работы станка
        /// </summary>
        OperatorMaintenance = 0,
        /// <summary>
        /// Качество
        /// </summary>
        QualityControl = 1,
    }
}
