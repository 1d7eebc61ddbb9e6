// Stand-in for the ASL statistics service client's RealProductionTimeMapper (namespace ASLClient.Mapper).
using System.Collections.Generic;
using System.Linq;

using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace ASLClient.Mapper
{
    public static class RealProductionTimeMapper
    {
        /// <summary>
        /// Sums the three times of one machine's rows. Null or empty input gives null.
        /// </summary>
        public static RealProductionTime Aggregate(List<RealProductionTime> data, int id)
        {
            if (data == null || !data.Any())
            {
                return null;
            }

            return new RealProductionTime
            {
                machine_Id = id,
                RealProdTime = data.SumTimeSpans(r => r.RealProdTime),
                ProductionTimeOutsideOrders = data.SumTimeSpans(r => r.ProductionTimeOutsideOrders),
                ProductionTimeOutsideSchedule = data.SumTimeSpans(r => r.ProductionTimeOutsideSchedule)
            };
        }
    }
}
