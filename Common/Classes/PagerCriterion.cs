/*
 * Holds a page size and a page number for paging results.
 */
namespace BRATAFEN.BL.Common.Classes
{
    public class PagerCriterion
    {
        public int ItemsPerPage { get; set; }
        public int PageNumber { get; set; }
    }
}
