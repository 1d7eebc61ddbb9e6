/*
 * Lists order states numbered from 1, so a default zero value matches none of them.
 */
namespace BRATAFEN.BL.Reports.Entity
{
    public enum OrderStatus
    {
        Planned     = 1
        ,Active     = 2
        ,Completed  = 3
    }
}
