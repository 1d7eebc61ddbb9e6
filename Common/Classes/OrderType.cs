/*
 * Order states numbered from 1, so 0 matches no named value.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public enum OrderType
    {
        Planned = 1,
        Active = 2,
        Completed = 3
    }
}
