namespace BRATAFEN.Data
{
    /// <summary>
    /// The XML layout text stored for a template.
    /// </summary>
    public class RS_TemplateLayout
    {
        public int Template_Id { get; set; }
        public string Data { get; set; }
    }
}
