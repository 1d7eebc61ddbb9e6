namespace BRATAFEN.Data
{
    /// <summary>
    /// One setting row of a template (RepId is the template id).
    /// </summary>
    public class RS_ReportParams
    {
        public int id { get; set; }
        public int RepId { get; set; }
        public string Section { get; set; }
        public string ParamName { get; set; }
        public string ParamValue { get; set; }
    }
}
