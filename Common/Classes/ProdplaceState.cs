/*
 * An enum with no named values; only its default 0 exists.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public enum ProdplaceState
    {
    }
}
