/*
 * Downtime kind known only by its Id; ParentId and Name have no setter and stay null.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class DowntimeKind : IHierarchyItem
    {
        public int Id { get; }
        public int? ParentId { get; }
        public string Name { get; }
        public DowntimeKind(int id)
        {
            Id = id;
        }
    }
}
