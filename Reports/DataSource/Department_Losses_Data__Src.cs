/*
 * Department-level loss figures built on M_Losses_Data__Src, with the two extra base arguments
 * passed as null. Loss hours are copied into get-only properties once at construction. The
 * mean-time figures, IEE and the per-type list are recomputed from base methods on every read.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Department_Losses_Data__Src : M_Losses_Data__Src
    {       
        public Department_Losses_Data__Src(Department_Data__Src dataSource) : base(dataSource, null, null)
        {
            Department_Loss_Time_hr = M_Loss_Time_hr;
            Department_System_Loss_Time_hr = M_System_Loss_Time_hr;
            Department_Availability_Loss_Time_hr = M_Availability_Loss_Time_hr;
            Department_Speed_Loss_Time_hr = M_Speed_Loss_Time_hr;
            Department_Perfomance_Loss_Time_hr = M_Perfomance_Loss_Time_hr;
            Department_Quality_Loss_Time_hr = M_Quality_Loss_Time_hr;
            Department_Coded_Speed_Loss_Time_hr = M_Coded_Speed_Loss_Time_hr;
            Department_Coded_Perfomance_Loss_Time_hr = M_Coded_Performance_Loss_Time_hr;
            Department_Coded_Quality_Loss_Time_hr = M_Coded_Quality_Loss_Time_hr;
        }

        public double Department_Loss_Time_hr { get; }
        public double Department_System_Loss_Time_hr { get; }
        public double Department_Availability_Loss_Time_hr { get; }
        public double Department_Speed_Loss_Time_hr { get; }
        public double Department_Perfomance_Loss_Time_hr { get; }
        public double Department_Quality_Loss_Time_hr { get; }
        public double Department_Coded_Speed_Loss_Time_hr { get; }
        public double Department_Coded_Perfomance_Loss_Time_hr { get; }
        public double Department_Coded_Quality_Loss_Time_hr { get; }

        /// <summary>
        /// GetMeanTimes is called once per property read and null propagates through it, so each of
        /// these is null when it returns null. Duration values become hours via TotalHours; for
        /// example, 90 minutes gives 1.5.
        /// </summary>
        public double? Department_MTBF_hr => GetMeanTimes()?.MTBF.TotalHours;
        public double? Department_MCBF => GetMeanTimes()?.MCBF;
        public double? Department_MPABF => GetMeanTimes()?.MPABF;
        public double? Department_MTBD => GetMeanTimes()?.MTBD;
        public double? Department_MTTA => GetMeanTimes()?.MTTA;

        public double? Department_MOTBF_hr => GetMeanTimes()?.MOTBF.TotalHours;
        public double? Department_MTTR_hr => GetMeanTimes()?.MTTR.TotalHours;
        public double? Department_Technical_Availability => GetMeanTimes()?.TechnicalAvailability;

        public double? Department_IEE => GetIEE();

        /// <summary>
        /// Builds a new list on each read by wrapping every M_DTType_Data entry; it returns null
        /// rather than an empty list when the base list is null.
        /// </summary>
        public List<Department_DTType_Data__Src> Department_DTType_Data => M_DTType_Data?.Select(dtt => new Department_DTType_Data__Src(dtt)).ToList();

    }
}
