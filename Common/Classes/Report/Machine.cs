/*
 * Machine node in a hierarchy whose Id, ParentId and Name are set once by the constructor and
 * cannot change afterwards.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class Machine : IHierarchyItem
    {
        public int Id { get; }
        public int? ParentId { get; }
        public string Name { get; }

        public Machine(int id, int? parentId, string name)
        {
            Id = id;
            ParentId = parentId;
            Name = name;
        }
    }
}
