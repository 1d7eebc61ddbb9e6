namespace BRATAFEN.Data
{
    /// <summary>
    /// A production place (machine), the lowest level of the factory tree.
    /// </summary>
    public class ProdPlace
    {
        public int ProdPlace_Id { get; set; }
        public int OperatorStation_Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
