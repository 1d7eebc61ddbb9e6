/*
 * Totals of one downtime type on one machine for one period. Get_Id returns ProdPlace_Id, so lists
 * can be filtered and grouped per machine. SingleDataSource groups these rows by machine, sums
 * DowntimeTime per DTTypeGroupId for chart entries, and sums it per LossType over chosen machines
 * for loss totals.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Downtime totals of one downtime type on one machine within a period.
    /// </summary>
    public class DowntimeTypeStat : IMachineFilterable
    {
        public int ProdPlace_Id { get; set; }
        public int DTTypeId { get; set; }
        public string DTTypeName { get; set; }
        public string DTTypeNameLocalized { get; set; }
        public int DTTypeGroupId { get; set; }
        public string DTTypeGroupName { get; set; }
        public string DTTypeGroupNameLocalized { get; set; }
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string CategoryColor { get; set; }
        public string Color { get; set; }
        public LossType LossType { get; set; }
        public TimeSpan DowntimeTime { get; set; }
        public int DtoWithNonemptyDurationCount { get; set; }
        public bool IsEquipment { get; set; }
        public bool Direct { get; set; }

        public int Get_Id() => ProdPlace_Id;
    }
}
