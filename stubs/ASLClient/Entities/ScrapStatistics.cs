// Stand-in for the ASL statistics service client's ScrapStatistics (namespace ASLClient.Entities).
namespace ASLClient.Entities
{
    /// <summary>
    /// Scrap of one scrap type at one operator station; ScrapType_Id is null for scrap without a type.
    /// </summary>
    public class ScrapStatistics
    {
        public int? ScrapType_Id { get; set; }
        public int OperatorStation_Id { get; set; }
        public string Name { get; set; }
        public double ScrappedAmount { get; set; }
        public int ScrapOccasionCount { get; set; }
        public double? CostTotal { get; set; }
        public string Unit { get; set; }
        public string Color { get; set; }
    }
}
