/*
 * Copies one downtime group's figures from an M_DTGroup_Data__Src into read-only PP_ properties.
 * Each value passes through unchanged, so every ratio, percentage and minute total keeps the units
 * and rounding of its source.
 */
namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_DTGroup_Data__Src
    {
        /// <summary>
        /// The values are read once here, so later changes to the source group do not show up. A
        /// null group throws a NullReferenceException on the first member access.
        /// </summary>
        internal PP_DTGroup_Data__Src(M_DTGroup_Data__Src dtgroup)
        {
            PP_DTGroup_Id = dtgroup.M_DTGroup_Id;
            PP_DTGroup_Name = dtgroup.M_DTGroup_Name;
            PP_DTGroup_Color = dtgroup.M_DTGroup_Color;
            PP_DTGroup_TotalDuration_min = dtgroup.M_DTGroup_TotalDuration_min;
            PP_DTGroup_TechicalLosses_min = dtgroup.M_DTGroup_TechnicalLosses_min;
            PP_DTGroup_Occasions_Count = dtgroup.M_DTGroup_Occasions_Count;
            PP_DTGroup_Losstype_Id = dtgroup.M_DTGroup_Losstype_Id;
            PP_Downtime_Duration_Ratio_Per_Summary = dtgroup.M_Downtime_Duration_Ratio_Per_Summary;
            PP_DTGroup_Part_of_Total_Loss_prc = dtgroup.M_DTGroup_Part_of_Total_Loss_prc;
            PP_Downtime_Duration_Ratio_Per_Planned_Production = dtgroup.M_Downtime_Duration_Ratio_Per_Planned_Production;
            PP_DTGroup_Availability = dtgroup.M_DTGroup_Availability;
            PP_DTGroup_TechicalAvailability = dtgroup.M_DTGroup_TechicalAvailability;
        }

        /// <summary>
        /// Every property is get-only and is set only by the constructor above.
        /// </summary>
        public int PP_DTGroup_Id { get;  }
        public string PP_DTGroup_Name { get;  }
        public string PP_DTGroup_Color { get;  }
        /// <summary>
        /// Nullable values stay null when the source is null, so report fields can tell a missing
        /// value from zero.
        /// </summary>
        public double? PP_DTGroup_TotalDuration_min { get;  }
        public double? PP_DTGroup_TechicalLosses_min { get;  }
        public long? PP_DTGroup_Occasions_Count { get;  }
        public int? PP_DTGroup_Losstype_Id { get;  }
        public double? PP_Downtime_Duration_Ratio_Per_Summary { get;  }
        public double? PP_Downtime_Duration_Ratio_Per_Planned_Production { get;  }
        public double? PP_DTGroup_Part_of_Total_Loss_prc { get;  }
        public double? PP_DTGroup_Availability { get;  }
        public double? PP_DTGroup_TechicalAvailability { get;  }
    }
}
