namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Подпись при закрытии задачи
    /// </summary>
    public enum TaskSignature
    {
        /// <summary>
        /// Нет подписи
        /// </summary>
        NoSignature = 1,
        /// <summary>
        /// ФИО
        /// </summary>
        FreeText,
        /// <summary>
        /// Имя оператора
        /// </summary>
        UserName
    }
}
