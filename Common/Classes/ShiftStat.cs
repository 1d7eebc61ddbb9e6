/*
 * Shift data extended with nullable OEE figures, filterable by machine through ProdPlaceId.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class ShiftStat : Shift, IMachineFilterable
    {
        public double? OEE { get; set; }
        public double? ProducedAmountOEE { get; set; }
        public double? ScrappedAmountOEE { get; set; }

        public int Get_Id()
        {
            return ProdPlaceId;
        }
    }
}
