/*
 * Turns one detailed downtime occasion (DtoDetailed) into a flat, read-only row of
 * Department_Dtoccasion_ properties for department reports. All values are copied once in the
 * constructor. NodaTime date values are converted to System.DateTime with Kind Unspecified, so no
 * time-zone conversion is applied; consumers must know which zone the source values are in.
 */
using System;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Department_Downtime_Data__Src
    {
        #region DTOccasion

        /// <summary>
        /// A null dto throws on the first assignment. Strings and other references are shared with
        /// the dto, and nullable fields keep null as given.
        /// </summary>
        public Department_Downtime_Data__Src(DtoDetailed dto)
        {
            Department_Dtoccasion_CodedByName = dto.CodedByName;
            Department_Dtoccasion_CodedBy = dto.CodedBy;
            Department_Dtoccasion_Exported = dto.Exported;
            Department_Dtoccasion_Flag = dto.Flag;
            Department_Dtoccasion_Manual = dto.Manual;
            Department_Dtoccasion_TeamName = dto.TeamName;
            Department_Dtoccasion_TeamID = dto.TeamID;
            Department_Dtoccasion_CS1 = dto.CS1;
            Department_Dtoccasion_CS2 = dto.CS2;
            Department_Dtoccasion_CS3 = dto.CS3;
            Department_Dtoccasion_CS4 = dto.CS4;
            Department_Dtoccasion_CS5 = dto.CS5;
            Department_Dtoccasion_CS6 = dto.CS6;
            Department_Dtoccasion_ProductNumber = dto.ProductNumber;
            Department_Dtoccasion_OrderNumber = dto.OrderNumber;
            Department_Dtoccasion_DTType_Id = dto.DtType_Id;
            Department_Dtoccasion_DTTypeNameLocalized = dto.DTTypeNameLocalized;
            Department_Dtoccasion_DTTypeName = dto.DTTypeName;
            // The null-conditional keeps a missing update time as null instead of throwing; ToDate
            // below is handled the same way.
            Department_Dtoccasion_Updated = dto.Updated?.ToDateTimeUnspecified();
            Department_Dtoccasion_Description = dto.Description;
            Department_Dtoccasion_Improvements = dto.Improvements;
            Department_Dtoccasion_Notes = dto.Notes;
            Department_Dtoccasion_DowntimeTime = dto.DowntimeTime;
            Department_Dtoccasion_DTOccasion_Id = dto.DtOccasion_Id;
            // EndTime is null whenever ToDate is null, so consumers must not assume every occasion
            // has an end.
            Department_Dtoccasion_EndTime = dto.ToDate?.ToDateTimeUnspecified();
            // FromDate is converted without the null-conditional used for the other dates, so the
            // dto must always carry it. BeginTime is declared nullable but is filled here
            // unconditionally.
            Department_Dtoccasion_BeginTime = dto.FromDate.ToDateTimeUnspecified();
            Department_Dtoccasion_ProdPlaceDescription = dto.ProdPlaceDescription;
            Department_Dtoccasion_PauseCease = dto.PauseCease;
            Department_Dtoccasion_Color = dto.Color;
        }

        public string Department_Dtoccasion_CodedByName { get; }
        public int? Department_Dtoccasion_CodedBy { get; }
        public int Department_Dtoccasion_Exported { get; }
        public int? Department_Dtoccasion_Flag { get; }
        public int? Department_Dtoccasion_Manual { get; }
        public string Department_Dtoccasion_TeamName { get; }
        public long? Department_Dtoccasion_TeamID { get; }
        public string Department_Dtoccasion_CS1 { get; }
        public string Department_Dtoccasion_CS2 { get; }
        public string Department_Dtoccasion_CS3 { get; }
        public string Department_Dtoccasion_CS4 { get; }
        public string Department_Dtoccasion_CS5 { get; }
        public string Department_Dtoccasion_CS6 { get; }
        public string Department_Dtoccasion_ProductNumber { get; }
        public string Department_Dtoccasion_OrderNumber { get; }
        public long? Department_Dtoccasion_DTType_Id { get; }
        public string Department_Dtoccasion_DTTypeNameLocalized { get; }
        public string Department_Dtoccasion_DTTypeName { get; }
        public DateTime? Department_Dtoccasion_Updated { get; }
        public string Department_Dtoccasion_Description { get; }
        public string Department_Dtoccasion_Improvements { get; }
        public string Department_Dtoccasion_Notes { get; }
        public double? Department_Dtoccasion_DowntimeTime { get; }
        public long Department_Dtoccasion_DTOccasion_Id { get; }
        public DateTime? Department_Dtoccasion_EndTime { get; }
        public DateTime? Department_Dtoccasion_BeginTime { get; }
        public string Department_Dtoccasion_ProdPlaceDescription { get; }
        public bool Department_Dtoccasion_PauseCease { get; }
        public string Department_Dtoccasion_Color { get; }
        #endregion
    }
}
