/*
 * Holds one detailed downtime occasion as a report row, using the same copy as the OS_Dtoccasion_
 * class but with PP_Dtoccasion_ property names. The constructor reads every value from a
 * DtoDetailed into a get-only property, so the row is fixed once built. Only the three dates
 * change form, through ToDateTimeUnspecified; every other value is copied as it stands.
 */
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Reports.Entity;
using System;

namespace BRATAFEN.BL.Reports.DataSource {
    public class PP_Downtime_Data__Src {

        /// <summary>
        /// A null dto cannot be handled, since each assignment reads from it. Values are not
        /// validated or defaulted, and nullable inputs stay null.
        /// </summary>
        public PP_Downtime_Data__Src(DtoDetailed dto) {
            PP_Dtoccasion_CodedByName = dto.CodedByName;
            PP_Dtoccasion_CodedBy = dto.CodedBy;
            PP_Dtoccasion_Exported = dto.Exported;
            PP_Dtoccasion_Flag = dto.Flag;
            PP_Dtoccasion_Manual = dto.Manual;
            PP_Dtoccasion_TeamName = dto.TeamName;
            PP_Dtoccasion_TeamID = dto.TeamID;
            PP_Dtoccasion_CS1 = dto.CS1;
            PP_Dtoccasion_CS2 = dto.CS2;
            PP_Dtoccasion_CS3 = dto.CS3;
            PP_Dtoccasion_CS4 = dto.CS4;
            PP_Dtoccasion_CS5 = dto.CS5;
            PP_Dtoccasion_CS6 = dto.CS6;
            PP_Dtoccasion_ProductNumber = dto.ProductNumber;
            PP_Dtoccasion_OrderNumber = dto.OrderNumber;
            PP_Dtoccasion_DTType_Id = dto.DtType_Id;
            PP_Dtoccasion_DTTypeNameLocalized = dto.DTTypeNameLocalized;
            PP_Dtoccasion_DTTypeName = dto.DTTypeName;
            // The null-conditional call leaves Updated and EndTime null when the dto has no date
            // for them.
            PP_Dtoccasion_Updated = dto.Updated?.ToDateTimeUnspecified();
            PP_Dtoccasion_Description = dto.Description;
            PP_Dtoccasion_Improvements = dto.Improvements;
            PP_Dtoccasion_Notes = dto.Notes;
            PP_Dtoccasion_DowntimeTime = dto.DowntimeTime;
            PP_Dtoccasion_DTOccasion_Id = dto.DtOccasion_Id;
            PP_Dtoccasion_EndTime = dto.ToDate?.ToDateTimeUnspecified();
            // FromDate is read without a null check, so BeginTime is always filled although its
            // type allows null.
            PP_Dtoccasion_BeginTime = dto.FromDate.ToDateTimeUnspecified();
            PP_Dtoccasion_ProdPlaceDescription = dto.ProdPlaceDescription;
            PP_Dtoccasion_PauseCease = dto.PauseCease;
            PP_Dtoccasion_Color = dto.Color;
        }

        /// <summary>
        /// With no setters on these properties, the constructor is the only place that can give
        /// them values.
        /// </summary>
        public string PP_Dtoccasion_CodedByName { get; }
        public int? PP_Dtoccasion_CodedBy { get; }
        /// <summary>
        /// Exported, DTOccasion_Id and PauseCease cannot be null, so each row always carries a
        /// value for them.
        /// </summary>
        public int PP_Dtoccasion_Exported { get; }
        public int? PP_Dtoccasion_Flag { get; }
        public int? PP_Dtoccasion_Manual { get; }
        public string PP_Dtoccasion_TeamName { get; }
        public long? PP_Dtoccasion_TeamID { get; }
        public string PP_Dtoccasion_CS1 { get; }
        public string PP_Dtoccasion_CS2 { get; }
        public string PP_Dtoccasion_CS3 { get; }
        public string PP_Dtoccasion_CS4 { get; }
        public string PP_Dtoccasion_CS5 { get; }
        public string PP_Dtoccasion_CS6 { get; }
        public string PP_Dtoccasion_ProductNumber { get; }
        public string PP_Dtoccasion_OrderNumber { get; }
        public long? PP_Dtoccasion_DTType_Id { get; }
        public string PP_Dtoccasion_DTTypeNameLocalized { get; }
        public string PP_Dtoccasion_DTTypeName { get; }
        public DateTime? PP_Dtoccasion_Updated { get; }
        public string PP_Dtoccasion_Description { get; }
        public string PP_Dtoccasion_Improvements { get; }
        public string PP_Dtoccasion_Notes { get; }
        public double? PP_Dtoccasion_DowntimeTime { get; }
        public long PP_Dtoccasion_DTOccasion_Id { get; }
        public DateTime? PP_Dtoccasion_EndTime { get; }
        public DateTime? PP_Dtoccasion_BeginTime { get; }
        public string PP_Dtoccasion_ProdPlaceDescription { get; }
        public bool PP_Dtoccasion_PauseCease { get; }
        public string PP_Dtoccasion_Color { get; }
    }
}
