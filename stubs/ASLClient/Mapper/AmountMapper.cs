// Stand-in for the ASL statistics service client's AmountMapper (namespace ASLClient.Mapper).
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;

namespace ASLClient.Mapper
{
    public static class AmountMapper
    {
        /// <summary>
        /// Sums the amounts of one machine's rows. Units is kept only when every row has the same
        /// one (else null, so the callers fall back to SystemUnits). Null or empty input gives null.
        /// </summary>
        public static Amount Aggregate(List<Amount> data, int id, string systemAmountUnit)
        {
            if (data == null || !data.Any())
            {
                return null;
            }

            var units = data.Select(a => a.Units).Distinct().ToList();
            return new Amount
            {
                ProdPlace_Id = id,
                TotalProducedAmount = data.Sum(a => a.TotalProducedAmount),
                ApprovedAmount = data.Sum(a => a.ApprovedAmount),
                ScrappedAmount = data.Sum(a => a.ScrappedAmount),
                Units = units.Count == 1 ? units[0] : null,
                SystemUnits = systemAmountUnit
            };
        }
    }
}
