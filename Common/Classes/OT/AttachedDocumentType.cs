namespace BRATAFEN.BL.Common.Classes.OT
{
    /// <summary>
    /// Типы прикрепляемых документов
    /// </summary>
    public enum AttachedDocumentType
    {
        /// <summary>
        /// Документ Microsoft Word
        /// </summary>
        doc = 1,
        /// <summary>
        /// Документ Microsoft Word
        /// </summary>
        docx = 2,
        /// <summary>
        /// Members below carry no summaries but keep explicit numbers, one per file extension, so
        /// jpg and jpeg or tif and tiff are separate values.
        /// </summary>
        xls = 3,
        xlsx = 4,
        htm = 5,
        html = 6,
        pdf = 7,
        txt = 8,
        gif = 9,
        jpeg = 10,
        jpg = 11,
        png = 12,
        tiff = 13,
        tif = 14,
        ico = 15,
        bmp = 16
    }
}
