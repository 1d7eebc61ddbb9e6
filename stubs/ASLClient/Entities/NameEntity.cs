// Stand-in for the ASL statistics service client's NameEntity (namespace ASLClient.Entities).
namespace ASLClient.Entities
{
    /// <summary>
    /// The name and colour of one entity, as in the ordered name lists.
    /// </summary>
    public class NameEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
    }
}
