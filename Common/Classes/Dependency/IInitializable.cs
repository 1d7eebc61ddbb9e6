/*
 * Declares a contract for types that expose a parameterless Initialize step.
 */
namespace BRATAFEN.BL.Common.Classes.Dependency
{
    public interface IInitializable
    {
        void Initialize();
    }
}
