namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Handed in by the host: the departments of the machines logged in now.
    /// </summary>
    public interface ILoggedInMachines
    {
        /// <summary>
        /// A comma-separated list of department ids, empty when none are logged in.
        /// </summary>
        string DepIdsString { get; }
    }
}
