/*
 * Turns one detailed downtime occasion into read-only Site_Dtoccasion_ properties for site
 * reports. All values are copied once in the constructor. NodaTime timestamps become plain
 * DateTime values with unspecified kind, so any time-zone meaning they carried is dropped.
 */
using BRATAFEN.BL.Common.Classes;
using System;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_Downtime_Data__Src
    {
        
        /// <summary>
        /// A null dto throws on the first member read.
        /// </summary>
        public Site_Downtime_Data__Src(DtoDetailed dto)
        {
            Site_Dtoccasion_CodedByName = dto.CodedByName;
            Site_Dtoccasion_CodedBy = dto.CodedBy;
            // Exported is copied as a plain int, so it always has a value, while Flag, Manual and
            // CodedBy may be null.
            Site_Dtoccasion_Exported = dto.Exported;
            Site_Dtoccasion_Flag = dto.Flag;
            Site_Dtoccasion_Manual = dto.Manual;
            Site_Dtoccasion_TeamName = dto.TeamName;
            Site_Dtoccasion_TeamID = dto.TeamID;
            Site_Dtoccasion_CS1 = dto.CS1;
            Site_Dtoccasion_CS2 = dto.CS2;
            Site_Dtoccasion_CS3 = dto.CS3;
            Site_Dtoccasion_CS4 = dto.CS4;
            Site_Dtoccasion_CS5 = dto.CS5;
            Site_Dtoccasion_CS6 = dto.CS6;
            Site_Dtoccasion_ProductNumber = dto.ProductNumber;
            Site_Dtoccasion_OrderNumber = dto.OrderNumber;
            Site_Dtoccasion_DTType_Id = dto.DtType_Id;
            Site_Dtoccasion_DTTypeNameLocalized = dto.DTTypeNameLocalized;
            Site_Dtoccasion_DTTypeName = dto.DTTypeName;
            // A null Updated stays null; otherwise the NodaTime value becomes a DateTime of
            // unspecified kind.
            Site_Dtoccasion_Updated = dto.Updated?.ToDateTimeUnspecified();
            Site_Dtoccasion_Description = dto.Description;
            Site_Dtoccasion_Improvements = dto.Improvements;
            Site_Dtoccasion_Notes = dto.Notes;
            Site_Dtoccasion_DowntimeTime = dto.DowntimeTime;
            Site_Dtoccasion_DTOccasion_Id = dto.DtOccasion_Id;
            // An occasion without a ToDate keeps a null end time.
            Site_Dtoccasion_EndTime = dto.ToDate?.ToDateTimeUnspecified();
            // FromDate is converted without a null check, so the begin time always has a value
            // even though the property is nullable.
            Site_Dtoccasion_BeginTime = dto.FromDate.ToDateTimeUnspecified();
            Site_Dtoccasion_ProdPlaceDescription = dto.ProdPlaceDescription;
            Site_Dtoccasion_PauseCease = dto.PauseCease;
            Site_Dtoccasion_Color = dto.Color;
        }

        public string Site_Dtoccasion_CodedByName { get; }
        public int? Site_Dtoccasion_CodedBy { get; }
        public int Site_Dtoccasion_Exported { get; }
        public int? Site_Dtoccasion_Flag { get; }
        public int? Site_Dtoccasion_Manual { get; }
        public string Site_Dtoccasion_TeamName { get; }
        public long? Site_Dtoccasion_TeamID { get; }
        public string Site_Dtoccasion_CS1 { get; }
        public string Site_Dtoccasion_CS2 { get; }
        public string Site_Dtoccasion_CS3 { get; }
        public string Site_Dtoccasion_CS4 { get; }
        public string Site_Dtoccasion_CS5 { get; }
        public string Site_Dtoccasion_CS6 { get; }
        public string Site_Dtoccasion_ProductNumber { get; }
        public string Site_Dtoccasion_OrderNumber { get; }
        public long? Site_Dtoccasion_DTType_Id { get; }
        public string Site_Dtoccasion_DTTypeNameLocalized { get; }
        public string Site_Dtoccasion_DTTypeName { get; }
        public DateTime? Site_Dtoccasion_Updated { get; }
        public string Site_Dtoccasion_Description { get; }
        public string Site_Dtoccasion_Improvements { get; }
        public string Site_Dtoccasion_Notes { get; }
        public double? Site_Dtoccasion_DowntimeTime { get; }
        public long Site_Dtoccasion_DTOccasion_Id { get; }
        public DateTime? Site_Dtoccasion_EndTime { get; }
        public DateTime? Site_Dtoccasion_BeginTime { get; }
        public string Site_Dtoccasion_ProdPlaceDescription { get; }
        public bool Site_Dtoccasion_PauseCease { get; }
        public string Site_Dtoccasion_Color { get; }
    }
}
