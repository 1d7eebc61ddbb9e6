namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Rows that belong to one machine (or other factory unit) expose its id, so lists can be
    /// filtered per machine.
    /// </summary>
    public interface IMachineFilterable
    {
        int Get_Id();
    }
}
