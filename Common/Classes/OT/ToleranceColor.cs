namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Цвет при выходе параметра за границы допуска
    /// </summary>
    public enum ToleranceColor
    {
        /// <summary>
        /// Серый
        /// </summary>
        Empty = 0,
        /// <summary>
        /// Красный
        /// </summary>
        Red,
        /// <summary>
        /// Зеленый
        /// </summary>
        Green
    }
}
