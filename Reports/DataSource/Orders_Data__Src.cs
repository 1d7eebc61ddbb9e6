/*
 * Builds order report values for one SingleDataSource. The constructor loads the detailed order
 * statistics once, and every property below derives from that list on each read. Totals and a
 * distinct order count give the average order size. The two list properties turn each record, or
 * each order-and-station group, into a row object with display names, a sort position from the
 * source's ordered names, the selected time and unit settings. When the list is null, the order
 * count and both lists are null.
 */
#region

using System.Collections.Generic;
using System.Linq;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

#endregion

namespace BRATAFEN.BL.Reports.DataSource {
    public class Orders_Data__Src {
        private readonly SingleDataSource singleDataSrc;
        private readonly List<OrderStat> orderDetailedInfo;

        internal Orders_Data__Src(SingleDataSource singleDataSrc) {
            this.singleDataSrc = singleDataSrc;
            // Loaded once and shared by every property, which recompute from it on each access.
            orderDetailedInfo = singleDataSrc.GetOrdersDetailedInfoByMachineId();
        }

        /// <summary>
        /// Sums every record, so an order split over several records contributes each part; null
        /// when the list is null.
        /// </summary>
        private double? GetOrdersProduced() {
            return orderDetailedInfo?.Sum(order => order.TotalProducedAmount);
        }

        /// <summary>
        /// Total produced over distinct orders: for example, 300 produced over 3 order ids gives
        /// 100. A null count becomes divisor 0 for SafeDivisionWhenZero.
        /// </summary>
        public double? OD_Average_Order_Size => GetOrdersProduced().SafeDivisionWhenZero(OD_Orders_Count ?? 0);

        public int? OD_Orders_Count {
            // Distinct by OrderId, so an order with records at several places counts once.
            get { return orderDetailedInfo?.Select(o => o.OrderId).Distinct().Count(); }
        }

        /// <summary>
        /// One row per record, not per order; when the ordered production-place names are null, the
        /// sort index falls back to 0.
        /// </summary>
        public List<OD_per_PP_Data__Src> OD_per_Production_Place=>
        orderDetailedInfo?.Select(order => new OD_per_PP_Data__Src(order,
                singleDataSrc.GetOperatorStationById(order.OperatorStationId)?.Name, singleDataSrc.GetProdPlaceById(order.Get_Id())?.Name,
                singleDataSrc.GetOrderedNames(EntityType.ProdPlace)?.FindIndex(name => name.Id == order.Get_Id()) ?? 0,
                singleDataSrc.Selection.TimeSelection?.SelectedTime, singleDataSrc.Settings.UseSpeedInsteadOfCycleTime,
                singleDataSrc.Settings.TimeUnitCode))
            .ToList();


        /// <summary>
        /// One row per order and operator station; an order spread over several stations shows
        /// once at each.
        /// </summary>
        public List<OD_per_OS_Data__Src> OD_per_Operator_Station=>
        orderDetailedInfo?.GroupBy(order => new { order.OrderId, order.OperatorStationId })
            .Select(orders =>
                new OD_per_OS_Data__Src(orders.ToList(),
                    singleDataSrc.GetOperatorStationById(orders.First().OperatorStationId)?.Name,
                    singleDataSrc.GetOrderedNames(EntityType.OperatorStation)
                        ?.FindIndex(name => name.Id == orders.First().OperatorStationId) ?? 0,
                    singleDataSrc.Selection.TimeSelection?.SelectedTime,
                    singleDataSrc.Settings.UseSpeedInsteadOfCycleTime, singleDataSrc.Settings.TimeUnitCode))
            .ToList();
    }
}
