/*
 * Gives order statistics for one production place. The detailed list filtered by machine id is
 * fetched once and cached. The order count instead calls the unfiltered detailed list on every
 * read. Order detail rows look up names through the shared single data source.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PP_Orders_Data__Src
    {
        private Production_Place_Data__Src ppDataSource;
        private readonly List<OrderStat> orderDetailedInfo;

        public PP_Orders_Data__Src(Production_Place_Data__Src ppDataSource)
        {
            this.ppDataSource = ppDataSource;
            // Fetched once here; the average and the details read this cached list.
            orderDetailedInfo = ppDataSource.GetOrdersDetailedInfoByMachineId();
        }

        /// <summary>
        /// Sums the produced amount over the cached orders and divides with SafeDivisionWhenZero by
        /// PP_Orders_Count. A null list gives a null sum before the division.
        /// </summary>
        public double PP_Average_Order_Size => (orderDetailedInfo?.Sum(order => order.TotalProducedAmount)).SafeDivisionWhenZero(PP_Orders_Count);

        /// <summary>
        /// Gives 0 when the list is null.
        /// </summary>
        public int PP_Orders_Count => ppDataSource.GetOrdersDetailedInfo()?.Count ?? 0;

        /// <summary>
        /// Builds a new list on every read; it is null when the cached list is null.
        /// </summary>
        public List<OD_per_PP_Data__Src> PP_Order_Details => orderDetailedInfo?.Select(
            (order) => new OD_per_PP_Data__Src(
                order,
                ppDataSource.singleDataSource.GetOperatorStationById(order.OperatorStationId)?.Name,
                ppDataSource.singleDataSource.GetProdPlaceById(order.Get_Id())?.Name,
                ppDataSource.CustomSortOrder,
                ppDataSource.singleDataSource.Selection?.TimeSelection?.SelectedTime,
                ppDataSource.singleDataSource.Settings.UseSpeedInsteadOfCycleTime,
                ppDataSource.singleDataSource.Settings.TimeUnitCode)).ToList();
    }
}
