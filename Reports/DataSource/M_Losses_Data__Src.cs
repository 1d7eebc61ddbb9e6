/*
 * Collects a machine's loss figures for reports. It holds the OEE result, the downtime-type
 * statistics and a per-loss-type duration summary, all fetched from Machine_Data__Src unless a
 * caller supplies them. The hour properties read OEE totals or sum downtime types by loss type.
 * The list properties build per-type and per-group rows from these shared values.
 */
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class M_Losses_Data__Src
    {
        private Machine_Data__Src Machine_Data;
        Oee oeeData;
        List<DowntimeTypeStat> dtTypes;
        Dictionary<LossType, double> lossesSummary;

        internal M_Losses_Data__Src(Machine_Data__Src src, Oee oeeData = null, List<DowntimeTypeStat> dttypes = null)
        {
            this.Machine_Data = src;
            // A caller's OEE or type list is used when given. Otherwise the machine source is
            // queried with its own entity type.
            this.oeeData = oeeData ?? Machine_Data.GetOee(Machine_Data.entityType);
            this.dtTypes = dttypes ?? Machine_Data.GetDowntimeTypes();

            // The summary is read once here with a null argument and shared by every M_DTType_Data
            // row.
            this.lossesSummary = Machine_Data.GetLossesSummaryDuration(null);
        }
        internal MeanTime GetMeanTimes() => Machine_Data.GetMeanTimes();
        internal double? GetIEE() => oeeData?.IEE;

        /// <summary>
        /// Each OEE-based hour value falls back to 0 when no OEE data exists.
        /// </summary>
        internal double M_Loss_Time_hr => oeeData?.TotalLossInHours ?? 0;
        internal double M_System_Loss_Time_hr => oeeData?.SystemLossInHours ?? 0;
        internal double M_Availability_Loss_Time_hr => oeeData?.AvailabilityLossInHours ?? 0;
        internal double M_Speed_Loss_Time_hr => oeeData?.SpeedLossInHours ?? 0;
        /// <summary>
        /// Only PerformanceCoded types count here, while the next property also adds
        /// PerformanceNotCoded.
        /// </summary>
        internal double M_Coded_Speed_Loss_Time_hr => dtTypes?.Where(t => t.LossType == LossType.PerformanceCoded).Sum(t => t.DowntimeTime.TotalHours) ?? 0;
        internal double M_Coded_Performance_Loss_Time_hr => dtTypes?.Where(t => t.LossType == LossType.PerformanceCoded || t.LossType == LossType.PerformanceNotCoded).Sum(t => t.DowntimeTime.TotalHours) ?? 0;
        internal double M_Coded_Quality_Loss_Time_hr => dtTypes?.Where(t => t.LossType == LossType.Quality).Sum(t => t.DowntimeTime.TotalHours) ?? 0;
        internal double M_Perfomance_Loss_Time_hr => oeeData?.PerformanceLossInHours ?? 0;
        internal double M_Quality_Loss_Time_hr => oeeData?.QualityLossInHours ?? 0;
        internal double M_Planned_Production_Time_hr => oeeData?.PlanProdTimeInHours ?? 0;

        /// <summary>
        /// For each type, the row gets the summary duration of its loss type, planned production in
        /// seconds (minutes × 60), the sum of all summary durations, the seconds of every type
        /// sharing its loss type, and total loss hours × 3600. A null type list yields null.
        /// </summary>
        internal List<M_DTType_Data__Src> M_DTType_Data => dtTypes?.Select(dttype =>
                                                                    {
                                                                        double duration = 0;
                                                                        // A loss type missing from the summary leaves
                                                                        // duration at 0, because TryGetValue writes the
                                                                        // default.
                                                                        lossesSummary.TryGetValue(dttype.LossType, out duration);
                                                                        return new M_DTType_Data__Src(
                                                                            dttype,
                                                                            duration,
                                                                            (oeeData?.PlanProdTimeInMins ?? 0) * 60,
                                                                            lossesSummary.Sum(lossPair => lossPair.Value),
                                                                            dtTypes.Where(type => type.LossType == dttype.LossType).Sum(type => type.DowntimeTime.TotalSeconds),
                                                                            this.M_Loss_Time_hr * 3600);
                                                                    }).
                                                                    ToList();

        /// <summary>
        /// Unlike the other members, this re-reads downtime types and the loss summary from the
        /// machine source on every call and ignores any type list given to the constructor. It
        /// returns null when there are no groups.
        /// </summary>
        internal List<M_DTGroup_Data__Src> M_DTGroup_Data
        {
            get
            {
                List<DowntimeTypeStat> dttypes = Machine_Data.GetDowntimeTypes();
                var dtgroups = Machine_Data.GetDowntimeGroups();
                if (dtgroups == null) return null;

                var lossesSummary = Machine_Data.GetLossesSummaryDuration(null);
                double lossSummary = lossesSummary.Sum(l => l.Value);

                // A null stored OEE is fetched again; a missing OEE or planned time becomes 0
                // seconds.
                double plannedProductionTime = (oeeData ?? Machine_Data.GetOee(Machine_Data.entityType))?.PlanProdTimeInMins * 60 ?? 0;
                double productionTime = (oeeData ?? Machine_Data.GetOee(Machine_Data.entityType))?.AvailTimeInSeconds ?? 0;

                // For each group, technical seconds are summed only when the group is Equipment
                // and the type has IsEquipment set, otherwise 0. Total seconds and the
                // nonempty-duration occasion count cover all types in the group; a null type list
                // gives 0 for each.
                return dtgroups.Select(dtg =>
                new M_DTGroup_Data__Src(
                    dtg,
                    lossSummary,
                    plannedProductionTime,
                    productionTime,
                    dttypes?.Where(dtt => dtt.DTTypeGroupId == dtg.DTTypeGroup_Id && dtg.LossType_Id == (int)LossType.Equipment && dtt.IsEquipment).Sum(dtt => dtt.DowntimeTime.TotalSeconds) ?? 0,
                    dttypes?.Where(dtt => dtt.DTTypeGroupId == dtg.DTTypeGroup_Id).Sum(dtt => dtt.DowntimeTime.TotalSeconds) ?? 0,
                    dttypes?.Where(dtt => dtt.DTTypeGroupId == dtg.DTTypeGroup_Id).Sum(dtt => dtt.DtoWithNonemptyDurationCount) ?? 0
                        )
                 ).
            ToList();
            }
        }
    }
}
