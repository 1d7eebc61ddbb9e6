/*
 * Describes one occasion on a production place: its type, start and end times, coding state,
 * notes, six custom CS fields, attachments and export status. The helper methods turn the numeric
 * Flag and Manual codes and the open ToDate into yes/no answers. Get_Id exposes the production
 * place id, so the object can be used wherever an IMachineFilterable is expected.
 */
using System.Collections.Generic;
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class DtoDetailed : IMachineFilterable
    {
        public int Prodplace_Id { get; set; }
        public string ProdPlaceDescription { get; set; }
        public int DtOccasion_Id { get; set; }
        public long? DtType_Id { get; set; }
        public string DTTypeNameLocalized { get; set; }
        public string DTTypeName { get; set; }
        public string Notes { get; set; }
        public string Improvements { get; set; }
        public ZonedDateTime? Updated { get; set; }
        public ZonedDateTime FromDate { get; set; }
        /// <summary>
        /// IsOngoing reads a null ToDate as an occasion that is still running.
        /// </summary>
        public ZonedDateTime? ToDate { get; set; }
        /// <summary>
        /// IsUncoded reads 0 and IsOutsideProduction reads 2; a null value matches neither.
        /// </summary>
        public int? Flag { get; set; }

        public string TeamName { get; set; }

        public double? DowntimeTime { get; set; }
        /// <summary>
        /// IsManual reads 1 and IsScheduled reads 2; null or any other value makes both false.
        /// </summary>
        public int? Manual { get; set; }
        public string Color { get; set; }
        public int Exported { get; set; }
        public string CS1 { get; set; }
        public string CS2 { get; set; }
        public string CS3 { get; set; }
        public string CS4 { get; set; }
        public string CS5 { get; set; }
        public string CS6 { get; set; }
        public List<AttachInfo> Attachments { get; set; }
        public int? CodedBy { get; set; }
        public string CodedByName { get; set; }
        public string Description { get; set; }
        public string OrderNumber { get; set; }
        public bool PauseCease { get; set; }
        public string ProductNumber { get; set; }
        public long? TeamID { get; set; }
        public int Source { get; set; }
        public bool IsConfirmedByBelsavik { get; set; }
        public ZonedDateTime? MaintSysExportDate { get; set; }
        public bool MaintSysToBeExported { get; set; }
        public string MaintSysExportStatus { get; set; }

        /// <summary>
        ///     Come from left side (not coded)
        /// </summary>
        public bool IsUncoded()
        {
            return Flag == 0;
        }

        /// <summary>
        ///     On the right side - outside production
        /// </summary>
        public bool IsOutsideProduction()
        {
            return Flag == 2;
        }

        /// <summary>
        ///     Comes from right side
        /// </summary>
        public bool IsManual()
        {
            return Manual == 1;
        }

        /// <summary>
        /// True only for Manual == 2; a null Manual compares as false.
        /// </summary>
        public bool IsScheduled()
        {
            return Manual == 2;
        }

        /// <summary>
        /// True while no end time is set. Only ToDate decides this, and FromDate is not compared.
        /// </summary>
        public bool IsOngoing()
        {
            return ToDate == null;
        }

        /// <summary>
        /// Returns Prodplace_Id, not DtOccasion_Id, so filtering by id groups occasions by
        /// production place.
        /// </summary>
        public int Get_Id()
        {
            return Prodplace_Id;
        }
    }
}
