/*
 * Pairs a value of any type T with the machine and the named time period it belongs to. The
 * constructor sets every member once, and none can be reassigned afterwards.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class PeriodicData<T>: IMachineFilterable
    {
        public PeriodicData(DateTime periodStart, DateTime periodEnd, string periodName, int machineId, T data)
        {
            PeriodStart = periodStart;
            PeriodEnd = periodEnd;
            PeriodName = periodName;
            Machine_Id = machineId;
            Data = data;
        }

        public DateTime PeriodStart { get; }
        public DateTime PeriodEnd { get; }

        public string PeriodName { get; }
        public T Data { get; }

        /// <summary>
        /// Because it is private, the machine id can be read only through Get_Id.
        /// </summary>
        private int Machine_Id { get; }

    public int Get_Id()
        {
            return Machine_Id;
        }
    }
}
