/*
 * Exposes the inherited loss totals of a site under Site_ names, together with its mean times, IEE
 * and downtime types. The base is built with no OEE record and no downtime-type list, and the hour
 * totals are copied once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_Losses_Data__Src : M_Losses_Data__Src
    {
        /// <summary>
        /// Keeps the site source the totals were built from, for code in the same assembly.
        /// </summary>
        internal Site_Data__Src Parent;
        public Site_Losses_Data__Src(Site_Data__Src src) : base(src, null, null)
        {
            Parent = src;
            // Snapshots of the base totals at construction time; they do not follow later changes
            // in the base.
            Site_Loss_Time_hr = M_Loss_Time_hr; 
            Site_System_Loss_Time_hr = M_System_Loss_Time_hr;
            Site_Availability_Loss_Time_hr = M_Availability_Loss_Time_hr;
            Site_Speed_Loss_Time_hr = M_Speed_Loss_Time_hr;
            Site_Perfomance_Loss_Time_hr = M_Perfomance_Loss_Time_hr;
            Site_Quality_Loss_Time_hr = M_Quality_Loss_Time_hr;
            Site_Coded_Speed_Loss_Time_hr = M_Coded_Speed_Loss_Time_hr;
            Site_Coded_Perfomance_Loss_Time_hr = M_Coded_Performance_Loss_Time_hr;
            Site_Coded_Quality_Loss_Time_hr = M_Coded_Quality_Loss_Time_hr;
        }

        public double Site_Loss_Time_hr { get; }
        public double Site_System_Loss_Time_hr { get; }
        public double Site_Availability_Loss_Time_hr { get; }
        public double Site_Speed_Loss_Time_hr { get; }
        public double Site_Perfomance_Loss_Time_hr { get; }
        public double Site_Quality_Loss_Time_hr { get; }
        public double Site_Coded_Speed_Loss_Time_hr { get; }
        public double Site_Coded_Perfomance_Loss_Time_hr { get; }
        public double Site_Coded_Quality_Loss_Time_hr { get; }
        /// <summary>
        /// Every read calls GetMeanTimes again, and a null result makes the value null.
        /// </summary>
        public double? Site_MTBF_hr => GetMeanTimes()?.MTBF.TotalHours;
        public double? Site_MCBF => GetMeanTimes()?.MCBF;
        public double? Site_MPABF => GetMeanTimes()?.MPABF;
        public double? Site_MTBD => GetMeanTimes()?.MTBD;
        public double? Site_MTTA => GetMeanTimes()?.MTTA;
        public double? Site_MOTBF_hr => GetMeanTimes()?.MOTBF.TotalHours;
        public double? Site_MTTR_hr => GetMeanTimes()?.MTTR.TotalHours;
        public double? Site_Technical_Availability => GetMeanTimes()?.TechnicalAvailability;
        public double? Site_IEE => GetIEE();

        /// <summary>
        /// Wraps each base downtime type in a new object on every read.
        /// </summary>
        public List<Site_DTType_Data__Src> Site_DTType_Data =>
            this.M_DTType_Data.Select(dtt => new Site_DTType_Data__Src(dtt)).ToList();
    }
}
