namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Цвет задачи при просрочке выполнения
    /// </summary>
    public enum TaskColor
    {
        /// <summary>
        /// Красный
        /// </summary>
        Red = 1,
        /// <summary>
        /// Желтый
        /// </summary>
        Yellow,
        /// <summary>
        /// Зеленый
        /// </summary>
        Green,
        /// <summary>
        /// Голубой
        /// </summary>
        Blue,
        /// <summary>
        /// Серый
        /// </summary>
        Gray
    }
}
