using System;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Real production time for one machine, split into time outside orders and outside the
    /// schedule.
    /// </summary>
    public class RealProductionTime : IMachineFilterable
    {
        /// <summary>
        /// dto_prodplace_id - ID of machine
        /// </summary>
        public int machine_Id;

        /// <summary>
        /// RealProdTime - Real Production Time on selected machine
        /// </summary>
        public TimeSpan RealProdTime { get; set; }

        /// <summary>
        /// RealProductionTimeInHours
        /// </summary>
        public double RealProductionTimeInHours => RealProdTime.TotalHours;

        /// <summary>
        /// RealProductionTimeInMins
        /// </summary>
        public double RealProductionTimeInMins => RealProdTime.TotalMinutes;

        /// <summary>
        /// ProductionTimeOutsideOrders - Production outside orders on selected machine
        /// </summary>
        public TimeSpan ProductionTimeOutsideOrders { get; set; }

        /// <summary>
        /// ProductionTimeOutsideOrdersInHours
        /// </summary>
        public double ProductionTimeOutsideOrdersInHours => ProductionTimeOutsideOrders.TotalHours;

        /// <summary>
        /// ProductionTimeOutsideOrdersInMins
        /// </summary>
        public double ProductionTimeOutsideOrdersInMins => ProductionTimeOutsideOrders.TotalMinutes;

        /// <summary>
        /// ProductionTimeOutsideSchedule - Production outside schedule on selected machine
        /// </summary>
        public TimeSpan ProductionTimeOutsideSchedule { get; set; }

        /// <summary>
        /// ProductionTimeOutsideScheduleInHours
        /// </summary>
        public double ProductionTimeOutsideScheduleInHours => ProductionTimeOutsideSchedule.TotalHours;

        /// <summary>
        /// ProductionTimeOutsideScheduleInMins
        /// </summary>
        public double ProductionTimeOutsideScheduleInMins => ProductionTimeOutsideSchedule.TotalMinutes;

        /// <summary>
        /// Seconds are offered only for the outside-schedule time; 2 minutes gives 120.
        /// </summary>
        public double ProductionTimeOutsideScheduleInSeconds => ProductionTimeOutsideSchedule.TotalSeconds;

        /// <summary>
        /// Implemented explicitly, so Get_Id is callable only through the IMachineFilterable
        /// interface.
        /// </summary>
        int IMachineFilterable.Get_Id()
        {
            return machine_Id;
        }
    }
}
