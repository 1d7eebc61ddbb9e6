// Stand-in for the ASL statistics service client's FactoryNode (namespace ASLClient.Entities).
using System.Collections.Generic;

namespace ASLClient.Entities
{
    /// <summary>
    /// One node of the factory tree: site, department, operator station, production place.
    /// </summary>
    public class FactoryNode
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<FactoryNode> Children { get; set; }
    }
}
