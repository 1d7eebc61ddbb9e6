/*
 * Holds one set of OEE results for a production place and period: timeline spans, loss spans,
 * percentage components in capped and uncapped form, goals and produced and scrapped amounts, all
 * set by callers. Each span is stored once as a TimeSpan, and its seconds, minutes and hours
 * properties convert it on every read, so setting the span is enough. NonSchedTimeSpan,
 * PlanProdTimeAfterSystemLossInSeconds, OeeTime and OeeGoalTime are computed from other members,
 * so their inputs must be set before they are read. Get_Id exposes ProdPlace_Id through
 * IMachineFilterable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    // https://en.wikipedia.org/wiki/Overall_equipment_effectiveness
    public class Oee : IMachineFilterable
    {

        public long? PeriodKeyId { get; set; }

        /******* Main OEE *******/
        public double OEEZeroed { get { return OEE_capped.GetValueOrDefault();} }

        /// <summary>
        /// Planned production time is the base for OeeTime, OeeGoalTime and
        /// PlanProdTimeAfterSystemLossInSeconds, so changing it changes all three.
        /// </summary>
        public TimeSpan PlanProdTimeSpan { get; set; }
        public double PlanProdTimeInMins { get { return PlanProdTimeSpan.TotalMinutes; } }
        public double PlanProdTimeInHours { get { return PlanProdTimeSpan.TotalHours; } }
        public double PlanProdTimeInSeconds { get { return PlanProdTimeSpan.TotalSeconds; } }
        /// <summary>
        /// Example: 3600 s planned with a 600 s system loss gives 3000 s. Nothing clamps the
        /// result, so a system loss larger than the planned time gives a negative number.
        /// </summary>
        public double PlanProdTimeAfterSystemLossInSeconds { get { return PlanProdTimeInSeconds-SystemLossSpan.TotalSeconds; } }

        /*****TimeLine*****/
        //1. from fetched query  Start and Stop 
        public TimeSpan TotalTimeSpan { get; set; }
        public double TotalTimeInSeconds { get { return TotalTimeSpan.TotalSeconds; } }
        public double TotalTimeInMinutes { get { return TotalTimeSpan.TotalMinutes; } }
        public double TotalTimeInHours { get { return TotalTimeSpan.TotalHours; } }

        //2. TotalTime - PlannedDowntime
        public TimeSpan AvailTimeSpan { get; set; }
        public double AvailTimeInSeconds { get { return AvailTimeSpan.TotalSeconds; } }
        public double AvailTimeInMinutes { get { return AvailTimeSpan.TotalMinutes; } }
        public double AvailTimeInHours { get { return AvailTimeSpan.TotalHours; } }

        //3. TotalTime - SchedTime
        public TimeSpan NonSchedTimeSpan { get { return TotalTimeSpan-SchedTimeSpan; } }
         
        //4. Scheduled time
        public TimeSpan SchedTimeSpan { get; set; }
        /// <summary>
        /// SchedTimeSpan is subtracted from TotalTimeSpan to give NonSchedTimeSpan. A schedule
        /// longer than the total, such as 9 h against 8 h, gives a negative span of -1 h.
        /// </summary>
        public double SchedTimeInSeconds { get { return SchedTimeSpan.TotalSeconds; } }
        public double SchedTimeInMinutes { get { return SchedTimeSpan.TotalMinutes; } }
        public double SchedTimeInHours { get { return SchedTimeSpan.TotalHours; } }
        /**************/

        /******* Others: TEEP, Loading, Goals *******/
        public double? TEEP { get; set; }
        public double? Loading { get; set; }

        public double QualityGoal { get; set; }
        public double PerformanceGoal { get; set; }
        public double AvailabilityGoal { get; set; }
        public double OEEGoal { get; set; }
        /***********************************************/
            

        /******* Components *******/       
        public Double? Quality_capped { get; set; }
        /// <summary>
        /// Each component has a capped and an uncapped property. This class does no capping, so the
        /// two are set separately and can disagree.
        /// </summary>
        public Double? Quality { get; set; }

        public Double? Performance_capped { get; set; }
        public Double? Performance { get; set; }

        public Double? Availability_capped { get; set; }
        public Double? Availability { get; set; }

        /// <summary>
        /// OEEZeroed reads OEE_capped and turns null into 0, while OeeTime reads the uncapped OEE.
        /// </summary>
        public Double? OEE_capped { get; set; }
        public Double? OEE { get; set; }

        /***********************************************/

        /******* Undelying tecnical numbers *******/
        public double TotalScrappedAmount { get; set; }
        public double TotalProducedAmount { get; set; }

        //0. for Order display only
        public TimeSpan ProductionTimeWithinOrdersSpan { get; set; }
        public double ProductionTimeWithinOrdersInMins { get { return ProductionTimeWithinOrdersSpan.TotalMinutes; } }
        public double ProductionTimeWithinOrdersInHours { get { return ProductionTimeWithinOrdersSpan.TotalHours; } }


        //1. Production time after system loss
        public TimeSpan ProductionTimeAfterSystemLossSpan { get; set; }
        public double ProductionTimeAfterSystemLossInMins { get { return ProductionTimeAfterSystemLossSpan.TotalMinutes; } }
        public double ProductionTimeAfterSystemLossInHours { get { return ProductionTimeAfterSystemLossSpan.TotalHours; } }


        //2. Production time outside of orders
        public TimeSpan ProductionTimeOutsideOrdersSpan { get; set; }
        /// <summary>
        /// Time produced outside orders is kept apart from ProductionTimeWithinOrdersSpan, which
        /// feeds order display only.
        /// </summary>
        public double ProductionTimeOutsideOrdersInSeconds { get { return ProductionTimeOutsideOrdersSpan.TotalSeconds; } }
        public double ProductionTimeOutsideOrdersInMins { get { return ProductionTimeOutsideOrdersSpan.TotalMinutes; } }
        public double ProductionTimeOutsideOrdersInHours { get { return ProductionTimeOutsideOrdersSpan.TotalHours; } }


        //3. Estimate Production Time
        public TimeSpan EstimProdTimeSpan { get; set; }
        public double EstimProdTimeInSeconds { get { return EstimProdTimeSpan.TotalSeconds; } }
        public double EstimProdTimeInMins { get { return EstimProdTimeSpan.TotalMinutes; } }
        public double EstimProdTimeInHours { get { return EstimProdTimeSpan.TotalHours; } }
        
      
        //4. Planned Downtime 
        public TimeSpan PlannedDowntimeSpan { get; set; }
        public double PlannedDowntimeInMins { get { return PlannedDowntimeSpan.TotalMinutes; } }
        public double PlannedDowntimeInHours { get { return PlannedDowntimeSpan.TotalHours; } }

        //5. AvailabilityLossTime
        public TimeSpan AvailabilityLossSpan { get; set; }
        public double AvailabilityLossInSeconds { get { return AvailabilityLossSpan.TotalSeconds; } }
        public double AvailabilityLossInMins { get { return AvailabilityLossSpan.TotalMinutes; } }
        public double AvailabilityLossInHours { get { return AvailabilityLossSpan.TotalHours; } }

        //6.Quality loss
        public TimeSpan QualityLossSpan { get; set; }
        public double QualityLossInMins { get { return QualityLossSpan.TotalMinutes; } }
        public double QualityLossInHours { get { return QualityLossSpan.TotalHours; } }

        //7. Speede Loss
        public TimeSpan SpeedLossSpan { get; set; }
        public double SpeedLossInMins { get { return SpeedLossSpan.TotalMinutes; } }
        public double SpeedLossInHours { get { return SpeedLossSpan.TotalHours; } }

        //8. Performance Loss
        public TimeSpan PerformanceLossSpan { get; set; }
        public double PerformanceLossInMins { get { return PerformanceLossSpan.TotalMinutes; } }
        public double PerformanceLossInHours { get { return PerformanceLossSpan.TotalHours; } }

        //9. Sys loss
        public TimeSpan SystemLossSpan { get; set; }
        public double SystemLossInMins { get { return SystemLossSpan.TotalMinutes; } }
        public double SystemLossInHours { get { return SystemLossSpan.TotalHours; } }
        
        //10  TotalLost
        public TimeSpan TotalLossSpan { get; set; }
        public double TotalLossInMins { get { return TotalLossSpan.TotalMinutes; } }
        public double TotalLossInHours { get { return TotalLossSpan.TotalHours; } }

        //11 Runtime
        public TimeSpan RunTimeSpan { get; set; }
        public double RunTimeInMins { get { return RunTimeSpan.TotalMinutes; } }
        public double RunTimeInHours { get { return RunTimeSpan.TotalHours; } }


        //12 AdequateProdTime (TeepProdTime)
        public TimeSpan AdequateProdTimeSpan { get; set; }
        public double AdequateProdTimeInMins { get { return AdequateProdTimeSpan.TotalMinutes; } }
        public double AdequateProdTimeInHours { get { return AdequateProdTimeSpan.TotalHours; } }

        /***********************************************/

        /******* Others: Utilization,IEE, Time-Based OEEs *******/
        public Double? Utilization { get; set; }
        public Double? IEE { get; set; }


        //1. OEETime
        public TimeSpan OeeTime { get { return TimeSpan.FromSeconds(PlanProdTimeSpan.TotalSeconds * OEE.GetValueOrDefault() / 100); } }
        /// <summary>
        /// OeeTime scales planned production time by OEE as a percentage. Example: 28800 s planned
        /// at OEE 75 gives 21600 s, or 6 h. A null OEE counts as 0 and gives a zero span.
        /// </summary>
        public double OeeTimeInSecs { get { return OeeTime.TotalSeconds; } }
        public double OeeTimeInMins { get { return OeeTime.TotalMinutes; } }
        public double OeeTimeInHours { get { return OeeTime.TotalHours; } }

        //2. OEE Goal Time
        public TimeSpan OeeGoalTime { get { return TimeSpan.FromSeconds(PlanProdTimeSpan.TotalSeconds * OEEGoal / 100); } }
        /// <summary>
        /// OeeGoalTime uses the same formula as OeeTime with OEEGoal. Example: 8 h planned with a
        /// goal of 85 gives 6.8 h. OEEGoal is therefore on a 0–100 scale.
        /// </summary>
        public double OeeGoalTimeInMins { get { return OeeGoalTime.TotalMinutes; } }
        public double OeeGoalTimeInHours { get { return OeeGoalTime.TotalHours; } }
        /***********************************************/

        #region IMachineFilterable
        public int ProdPlace_Id { get; set; }

        /// <summary>
        /// Returns the production place id as the key used by IMachineFilterable.
        /// </summary>
        public int Get_Id()
        {
            return ProdPlace_Id;
        }
        #endregion
    }

}
