/*
 * Exposes operator-station loss figures by copying the loss values that the base constructor
 * computes from the station source. The base receives null for its other two arguments. Mean-time
 * figures call GetMeanTimes on every read. Per-downtime-type rows are rebuilt on every access from
 * the station's downtime types and loss summary. The top-10 view groups those rows and keeps the
 * longest ones in each group.
 */
using BRATAFEN.BL.Common.Classes;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class OS_Losses_Data__Src : M_Losses_Data__Src
    {
        /// <summary>
        /// Kept so that the DTType properties can fetch downtime types and loss summaries after
        /// construction.
        /// </summary>
        private Operator_Station_Data__Src OS_Data;

        /// <summary>
        /// Descendant class provides Operator station Lossex data.
        /// </summary>
        public OS_Losses_Data__Src(Operator_Station_Data__Src src) : base(src, null, null)
        {
            OS_Data = src;
            // The base constructor has already run at this point, so the M_ values are filled in.
            OS_Loss_Time_hr = M_Loss_Time_hr;
            OS_System_Loss_Time_hr = M_System_Loss_Time_hr;
            OS_Availability_Loss_Time_hr = M_Availability_Loss_Time_hr;
            OS_Speed_Loss_Time_hr = M_Speed_Loss_Time_hr;
            OS_Perfomance_Loss_Time_hr = M_Perfomance_Loss_Time_hr;
            OS_Quality_Loss_Time_hr = M_Quality_Loss_Time_hr;
            OS_Planned_Production_Time_hr = M_Planned_Production_Time_hr;
            OS_Coded_Speed_Loss_Time_hr = M_Coded_Speed_Loss_Time_hr;
            OS_Coded_Perfomance_Loss_Time_hr = M_Coded_Performance_Loss_Time_hr;
            OS_Coded_Quality_Loss_Time_hr = M_Coded_Quality_Loss_Time_hr;
        }

        #region Propeties
        public double OS_Loss_Time_hr { get; }
        public double OS_System_Loss_Time_hr { get; }
        public double OS_Availability_Loss_Time_hr { get; }
        public double OS_Speed_Loss_Time_hr { get; }
        public double OS_Perfomance_Loss_Time_hr { get; }
        public double OS_Quality_Loss_Time_hr { get; }
        /// <summary>
        /// Private, because it is only used to give each DTType row the planned time in seconds.
        /// </summary>
        private double OS_Planned_Production_Time_hr { get; }
        public double OS_Coded_Speed_Loss_Time_hr { get; }
        public double OS_Coded_Perfomance_Loss_Time_hr { get; }
        public double OS_Coded_Quality_Loss_Time_hr { get; }
        #endregion

        #region Additional Propeties
        /// <summary>
        /// Each property calls GetMeanTimes separately, and a null result gives null.
        /// </summary>
        public double? OS_MTBF_hr => GetMeanTimes()?.MTBF.TotalHours;
        public double? OS_MCBF => GetMeanTimes()?.MCBF;
        public double? OS_MPABF => GetMeanTimes()?.MPABF;
        public double? OS_MTBD => GetMeanTimes()?.MTBD;
        public double? OS_MTTA => GetMeanTimes()?.MTTA;
        public double? OS_MOTBF_hr => GetMeanTimes()?.MOTBF.TotalHours;
        public double? OS_MTTR_hr => GetMeanTimes()?.MTTR.TotalHours;
        public double? OS_Technical_Availability => GetMeanTimes()?.TechnicalAvailability;
        public double? OS_IEE => GetIEE();
        #endregion

        #region DTType data
        /// <summary>
        /// Returns DTType_Data list (presented at DTType report)
        /// </summary>
        public List<OS_DTType_Data__Src> OS_DTType_Data
        {
            get
            {
                var dtTypes = OS_Data.GetDowntimeTypes();
                // Returns an empty list instead of null, so the callers below can use it directly.
                if (dtTypes == null)
                    return new List<OS_DTType_Data__Src>();

                var lossesSummary = OS_Data.GetLossesSummaryDuration(dtTypes);
                // One sum over all loss types in the summary is shared as the denominator of every
                // row.
                double allOeeDtosDuration = lossesSummary.Sum(lossPair => lossPair.Value); // Знаменатель Оутпут
                return dtTypes.Select(dttype =>
                {
                    double dtTypeLossDuration = 0.0;    // Простои данного типа
                    // A loss type missing from the summary leaves the out value at 0.
                    lossesSummary.TryGetValue(dttype.LossType, out dtTypeLossDuration); // Числитель Оутпут

                    // Информация для Input
                    double dtTypeTotalDurationSeconds = dtTypes.Where(type => type.LossType == dttype.LossType).Sum(type => type.DowntimeTime.TotalSeconds);
                    // Hours to seconds. For example, 1.5 h gives 5400 s.
                    var lossDurationSeconds = OS_Loss_Time_hr * 3600;
                    return new OS_DTType_Data__Src(
                        new M_DTType_Data__Src(
                        dttype, 
                        dtTypeLossDuration, 
                        OS_Planned_Production_Time_hr * 3600,
                        allOeeDtosDuration, 
                        dtTypeTotalDurationSeconds, 
                        lossDurationSeconds));
                }).ToList();
            }
        }

        /// <summary>
        /// Top 10 most time consuming DTType for each DTType group
        /// per Operator station or for Machine over selected period
        /// </summary>
        public List<OS_DTType_Data__Src> OS_Top10InGroup_DTType_Data
        {
            get
            {
                // Each read rebuilds the whole DTType list, because OS_DTType_Data computes it
                // again on every access.
                // Each group keeps at most 10 types, longest total duration first. Groups with
                // fewer types keep them all.
                return OS_DTType_Data?
                    .GroupBy(l => l.OS_DTType_Group_Name_Internal, (key, g) => g.OrderByDescending(d => d.OS_DTType_TotalDuration_min).Take(10))
                    .SelectMany(r => r)
                    .ToList();
            }
        }
        #endregion
    }
}
