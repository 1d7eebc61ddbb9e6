/*
 * A department row of the store; Site_Id links it to its site.
 */
namespace BRATAFEN.Data
{
    public class Department
    {
        public int Department_Id { get; set; }
        public int Site_Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
