/*
 * One report parameter row: a named string value under a section for report RepId;
 * ReportSpecification reads ParamName and ParamValue.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class ReportParams
    {
        public int id { get; set; }
        public int RepId { get; set; }
        public string Section { get; set; }
        public string ParamName { get; set; }
        public string ParamValue { get; set; }
    }
}
