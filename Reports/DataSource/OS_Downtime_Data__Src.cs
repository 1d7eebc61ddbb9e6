/*
 * Wraps one detailed downtime occasion as a row for a report data source. The constructor copies
 * each value of a DtoDetailed into a get-only property named with the OS_Dtoccasion_ prefix, so
 * the row cannot change after it is built. Most values pass through as they are; only the three
 * date values are turned into DateTime through ToDateTimeUnspecified.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.Entity;
using System;

namespace BRATAFEN.BL.Reports.DataSource {
    public class OS_Downtime_Data__Src {

        /// <summary>
        /// The dto must not be null, since every line reads from it. Nullable inputs keep their
        /// null here, and no value is checked, trimmed or given a default.
        /// </summary>
        public OS_Downtime_Data__Src(DtoDetailed dto) {
            OS_Dtoccasion_CodedByName = dto.CodedByName;
            OS_Dtoccasion_CodedBy = dto.CodedBy;
            OS_Dtoccasion_Exported = dto.Exported;
            OS_Dtoccasion_Flag = dto.Flag;
            OS_Dtoccasion_Manual = dto.Manual;
            OS_Dtoccasion_TeamName = dto.TeamName;
            OS_Dtoccasion_TeamID = dto.TeamID;
            OS_Dtoccasion_CS1 = dto.CS1;
            OS_Dtoccasion_CS2 = dto.CS2;
            OS_Dtoccasion_CS3 = dto.CS3;
            OS_Dtoccasion_CS4 = dto.CS4;
            OS_Dtoccasion_CS5 = dto.CS5;
            OS_Dtoccasion_CS6 = dto.CS6;
            OS_Dtoccasion_ProductNumber = dto.ProductNumber;
            OS_Dtoccasion_OrderNumber = dto.OrderNumber;
            OS_Dtoccasion_DTType_Id = dto.DtType_Id;
            OS_Dtoccasion_DTTypeNameLocalized = dto.DTTypeNameLocalized;
            OS_Dtoccasion_DTTypeName = dto.DTTypeName;
            // Updated and ToDate use the null-conditional call, so a missing date stays null in
            // the row instead of failing.
            OS_Dtoccasion_Updated = dto.Updated?.ToDateTimeUnspecified();
            OS_Dtoccasion_Description = dto.Description;
            OS_Dtoccasion_Improvements = dto.Improvements;
            OS_Dtoccasion_Notes = dto.Notes;
            OS_Dtoccasion_DowntimeTime = dto.DowntimeTime;
            OS_Dtoccasion_DTOccasion_Id = dto.DtOccasion_Id;
            OS_Dtoccasion_EndTime = dto.ToDate?.ToDateTimeUnspecified();
            // FromDate is converted without a null check, so BeginTime always holds a value even
            // though its property type is nullable.
            OS_Dtoccasion_BeginTime = dto.FromDate.ToDateTimeUnspecified();
            OS_Dtoccasion_ProdPlaceDescription = dto.ProdPlaceDescription;
            OS_Dtoccasion_PauseCease = dto.PauseCease;
            OS_Dtoccasion_Color = dto.Color;
        }

        /// <summary>
        /// These properties have no setters, so only the constructor above can assign them.
        /// </summary>
        public string OS_Dtoccasion_CodedByName { get; }
        public int? OS_Dtoccasion_CodedBy { get; }
        /// <summary>
        /// Exported, DTOccasion_Id and PauseCease are not nullable, unlike most other value
        /// properties here, so they always carry the copied value.
        /// </summary>
        public int OS_Dtoccasion_Exported { get; }
        public int? OS_Dtoccasion_Flag { get; }
        public int? OS_Dtoccasion_Manual { get; }
        public string OS_Dtoccasion_TeamName { get; }
        public long? OS_Dtoccasion_TeamID { get; }
        public string OS_Dtoccasion_CS1 { get; }
        public string OS_Dtoccasion_CS2 { get; }
        public string OS_Dtoccasion_CS3 { get; }
        public string OS_Dtoccasion_CS4 { get; }
        public string OS_Dtoccasion_CS5 { get; }
        public string OS_Dtoccasion_CS6 { get; }
        public string OS_Dtoccasion_ProductNumber { get; }
        public string OS_Dtoccasion_OrderNumber { get; }
        public long? OS_Dtoccasion_DTType_Id { get; }
        public string OS_Dtoccasion_DTTypeNameLocalized { get; }
        public string OS_Dtoccasion_DTTypeName { get; }
        public DateTime? OS_Dtoccasion_Updated { get; }
        public string OS_Dtoccasion_Description { get; }
        public string OS_Dtoccasion_Improvements { get; }
        public string OS_Dtoccasion_Notes { get; }
        public double? OS_Dtoccasion_DowntimeTime { get; }
        public long OS_Dtoccasion_DTOccasion_Id { get; }
        public DateTime? OS_Dtoccasion_EndTime { get; }
        public DateTime? OS_Dtoccasion_BeginTime { get; }
        public string OS_Dtoccasion_ProdPlaceDescription { get; }
        public bool OS_Dtoccasion_PauseCease { get; }
        public string OS_Dtoccasion_Color { get; }
    }
}
