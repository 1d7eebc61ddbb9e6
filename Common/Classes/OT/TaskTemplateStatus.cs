namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Статус задачи
    /// </summary>
    public enum TaskTemplateStatus
    {
        /// <summary>
        /// Доступна
        /// </summary>
        Enabled = 0,
        /// <summary>
        /// Недоступна
        /// </summary>
        Disabled = 1,
        /// <summary>
        /// Удалена
        /// </summary>
        Deleted = 255
    }
}
