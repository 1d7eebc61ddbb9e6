namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Produced, approved and scrapped amounts of one machine. Units is the machine's own unit,
    /// SystemUnits the system-wide one.
    /// </summary>
    public class Amount : IMachineFilterable
    {
        public int ProdPlace_Id { get; set; }
        public double TotalProducedAmount { get; set; }
        public double ApprovedAmount { get; set; }
        public double ScrappedAmount { get; set; }
        public string Units { get; set; }
        public string SystemUnits { get; set; }

        public int Get_Id() => ProdPlace_Id;
    }

    public class AmountHistoryRecord
    {
    }
}
