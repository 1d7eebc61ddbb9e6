using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Maps an operator station id to its site and department names.
    /// </summary>
    public class OrdersWithSiteAndDepartmentName
    {
        /// <summary>
        /// Operator station id, matching Order.OperatorStationId.
        /// </summary>
        public int OSId { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled MACHINE_GROUP_NAME
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// Value from the field of the order screen labeled MACHINE_AREA_NAME
        /// </summary>
        public string SiteName { get; set; }
    }
}
