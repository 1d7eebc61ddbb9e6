/*
 * A downtime-type group with its localized name, chart colour and loss type id.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class DowntimeTypeGroup
    {
        public int DTTypeGroup_Id { get; set; }
        public string DTTypeGroupNameLocalized { get; set; }
        public string Color { get; set; }
        public int LossType_Id { get; set; }
    }
}
