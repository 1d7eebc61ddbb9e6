/*
 * An empty marker interface; it declares no members.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public interface IIdentityServerConfig
    {
    }
}
