/*
 * Describes a named item that can point to a parent item through its Id.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public interface IHierarchyItem
    {
        int Id { get; }

        int? ParentId { get; }

        string Name { get; }
    }
}
