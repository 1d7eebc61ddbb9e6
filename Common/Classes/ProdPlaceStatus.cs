/*
 * A snapshot of one ProdPlace's state, with no logic. It holds ids, andon fields, the current
 * downtime occasion with its type, group, colour and names, and several integer status codes.
 */
using NodaTime;
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class ProdPlaceStatus
    {
        public int ProdPlace_Id { get; set; }
        public string ImpMachine_Id { get; set; }

        public string MaintSysExternal_Id { get; set; }

        public string AndonText { get; set; }
        public bool AndonStatus { get; set; }
        public int? Andon_Id { get; set; }
        public int? LossType { get; set; }

        public ZonedDateTime? DTOBeginTime { get; set; }
        public int? DTTypeGroup_Id { get; set; }
        public int? DTType_Id { get; set; }
        public int? DTOccasion_Id { get; set; }
        /// <summary>
        /// ActualDuration and Duration are set independently; nothing here derives one from the
        /// other or from DTOBeginTime.
        /// </summary>
        public long ActualDuration { get; set; }
        public long Duration { get; set; }
        public string Color { get; set; }
        public string DTTypeNameLocalized { get; set; }
        public string DTTypeName { get; set; }

        public int CodedStatus { get; set; }
        public int CalendarStatus { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// This is a plain DateTime?, while DTOBeginTime is a ZonedDateTime?, so comparing the two
        /// needs a conversion first.
        /// </summary>
        public DateTime? AndonBeginTimeUtc { get; set; }
        public int MachineStatus { get; set; }
        public string Zone { get; set; }
    }
}
