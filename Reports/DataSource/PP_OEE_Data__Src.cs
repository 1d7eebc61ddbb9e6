/*
 * Extends the machine-level OEE data with production-place names for each metric. Each property
 * forwards to the base value when read. The constructor also builds the availability/OEE chart
 * series. It passes this object to both chart factories, so the series read the same base values.
 */
using System.Collections.Generic;
using BRATAFEN.BL.Common.Extensions;
using System.Security.Cryptography;
using NodaTime;
using BRATAFEN.BL.Common.Classes;
using Translation;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_OEE_Data__Src : M_OEE_Data__Src
    {
        /// <summary>
        /// The base constructor runs first, so the OEE values are ready when the chart factories
        /// below read them.
        /// </summary>
        public PP_OEE_Data__Src(Production_Place_Data__Src dataSource, Oee oeeData = null) : base(dataSource, oeeData)
        {
            // The list order is fixed: the goal series at index 0, the actual series at index 1.
            PP_Availability_And_OEE_Chart_Data = new List<PP_Availability_And_OEE_Chart_Data__Src>()
            {
                PP_Availability_And_OEE_Chart_Data__Src.GoalSerie(this),
                PP_Availability_And_OEE_Chart_Data__Src.ActualSerie(this)
            };
        }

        public double? PP_OEE => M_OEE;

        public double? PP_IEE => M_IEE;

        public double? PP_OEE_Goal => M_OEE_Goal;

        public string PP_OEE_Color => M_OEE_Color;

        public double PP_OEE_Time_InMins => M_OEE_Time_InMins;

        public double PP_OEE_Time_InHours => M_OEE_Time_InHours;

        public double PP_OEEGoal_Time_InMins => M_OEEGoal_Time_InMins;

        public double PP_OEEGoal_Time_InHours => M_OEEGoal_Time_InHours;

        public double? PP_Availability => M_Availability;

        public double? PP_Availability_Performance => M_Availability_Performance;

        public string PP_Availability_Color => M_Availability_Color;
        
        public double? PP_Availability_Goal => M_Availability_Goal;

        public double? PP_Performance => M_Performance;

        public double? PP_Performance_Goal => M_Performance_Goal;

        public double? PP_Quality => M_Quality;

        public double? PP_Quality_Goal => M_Quality_Goal;

        public double? PP_Utilization => M_Utilization;

        public double? PP_Loading => M_Loading;

        public double? PP_TEEP => M_TEEP;
        /// <summary>
        /// Set once in the constructor and never replaced.
        /// </summary>
        public List<PP_Availability_And_OEE_Chart_Data__Src> PP_Availability_And_OEE_Chart_Data { get; }
    }
}
