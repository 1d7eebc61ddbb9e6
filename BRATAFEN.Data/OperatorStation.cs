/*
 * An operator station row; Department_Id links it to its department in the factory tree.
 */
namespace BRATAFEN.Data
{
    public class OperatorStation
    {
        public int OperatorStation_Id { get; set; }
        public int Department_Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
