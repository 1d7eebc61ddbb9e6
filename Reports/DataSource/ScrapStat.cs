using System.Linq;
using BRATAFEN.BL.Common.Classes;

namespace BRATAFEN.BL.Reports.DataSource
{
    /// <summary>
    /// Holds fixed ids and text keys for the two scrap rows that have no chosen scrap type: the
    /// unknown type (0) and auto scrap (-1).
    /// </summary>
    public class ScrapStat
    {
        /// <summary>
        /// Result from scrapstattable where Id = NULLDTTypeId
        /// </summary>
        public const string AutoScrappedAmount_txt = "c_RejectAmount";
        /// <summary>
        /// Result from scrapstattable where Id = NULLDTTypeId
        /// </summary>
        public const string NonGivenScrappedType_txt = "c_NullScrapType";
        /// <summary>
        /// Id of unknown dtType
        /// </summary>
        public const int NonGivenScrappedTypeId = 0;
		/// <summary>
		/// Id of auto scrap
		/// </summary>
		public const int AutoScrappedTypeId = -1;
    }
}
