/*
 * Describes one downtime entry at a production place: type and group names, localized loss type,
 * duration, begin time, an end time that may be null, color and notes.
 */
using NodaTime;

namespace BRATAFEN.BL.Common.Classes
{
    public class Dto
    {
        public int ProdplaceId { get; set; }

        public string LossTypeLocalized { get; set; }

        public string DTTypeName { get; set; }

        public string DTTypeNameLocalized { get; set; }

        public string DTTypeGroupName { get; set; }

        public string DTTypeGroupNameLocalized { get; set; }

        public long DowntimeTime { get; set; }

        public ZonedDateTime BeginTime { get; set; }

        public ZonedDateTime? EndTime { get; set; }

        public string Color { get; set; }

        public string Notes { get; set; }
    }
}
