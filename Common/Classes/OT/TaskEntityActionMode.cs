namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Актуальные действия для задачи
    /// </summary>
    public enum TaskEntityActionMode
    {
        /// <summary>
        /// Нет действия
        /// </summary>
        None = 0,
        /// <summary>
        /// Email
        /// </summary>
        Email = 1,
        /// <summary>
        /// Каналы
        /// </summary>
        Channels = 2
    }
}
