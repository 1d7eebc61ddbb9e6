/*
 * Declares a class with no members, so instances hold no data.
 */
namespace BRATAFEN.BL.Reports.DataSource.Structure.Machine_Data.Operator_Station_Data.OS_Losses_Data
{
    public class OS_OEE_and_Losses_Chart_data__Src
    {
    }
}
