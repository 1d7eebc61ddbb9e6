/*
 * Describes one downtime type and its group, each with an id, a name, a localized name and a
 * color, plus a localized loss type.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class DowntimeType
    {
        public string LossTypeLocalized { get; set; }
        public int DTType_Id { get; set; }
        public string DTTypeName { get; set; }
        public string DTTypeNameLocalized { get; set; }
        public string DTTypeColor { get; set; }
        public int DTTypeGroup_Id { get; set; }
        public string DTTypeGroupName { get; set; }
        public string DTTypeGroupNameLocalized { get; set; }
        public string DTTypeGroupColor { get; set; }
    }
}
