namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// A document attached to a downtime occasion.
    /// </summary>
    public class AttachInfo
    {
    }
}
