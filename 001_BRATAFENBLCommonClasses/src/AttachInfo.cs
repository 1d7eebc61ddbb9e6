namespace BRATAFEN.BL.Common.Classes
{
    public class AttachInfo
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public OT.AttachedDocumentType DocumentType { get; set; }
    }
}
