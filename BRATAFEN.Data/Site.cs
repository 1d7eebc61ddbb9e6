namespace BRATAFEN.Data
{
    /// <summary>
    /// Top level of the factory tree.
    /// </summary>
    public class Site
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
