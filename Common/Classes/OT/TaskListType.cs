using System;

namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Тип списка задач
    /// </summary>
    [Flags]
    public enum TaskListType
    {
        /// <summary>
        /// Задачи не найдены
        /// </summary>
        None = 0,
        /// <summary>
        /// Работать можно с недоступными задачами
        /// </summary>
        NotFinishedEnabled = 1 << 0,
        /// <summary>
        /// Выполненные задачи
        /// </summary>
        Finished = 1 << 1,
        /// <summary>
        /// Не выполненные задачи
        /// </summary>
        NotFinished = 1 << 2,
        /// <summary>
        /// Все задачи
        /// </summary>
        All = NotFinished | Finished,
        /// <summary>
        /// Задачи с подзадачами
        /// </summary>
        WithSubtasks = 1 << 3,
        /// <summary>
        /// Задачи с активными продуктами
        /// </summary>
        WithActiveProducts = 1 << 4

    }
}
