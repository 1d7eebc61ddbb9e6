/*
 * Holds scrap figures for one product and scrap type on a machine. Get_Id returns MachineId, so
 * the object can be used as an IMachineFilterable.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class ScrapByArticle : IMachineFilterable
    {
        public int MachineId { get; set; }
        public string ProductNo { get; set; }
        public string Color { get; set; }
        public int ScrapTypeId { get; set; }
        public string ScrapTypeName { get; set; }
        public string ScrapTypePath { get; set; }
        public float ScrappedAmount { get; set; }
        public int ScrapOccasionCount { get; set; }
        public float ScrapLoss { get; set; }
        public string OperatorStationName { get; set; }

        public int Get_Id()
        {
            return MachineId;
        }
    }
}
