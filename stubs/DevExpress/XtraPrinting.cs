// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.XtraPrinting, the printing and export options.
using System;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide
    {
        None = 0,
        Top = 1,
        Right = 2
    }

    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight
    }

    /// <summary>
    /// Inner spacing of a control, in units of the given dpi.
    /// </summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public float Dpi { get; set; }
    }

    public enum PdfJpegImageQuality
    {
        Highest
    }

    /// <summary>
    /// The document information written into the PDF's Info dictionary.
    /// </summary>
    public class PdfDocumentOptions
    {
        public string Author { get; set; }

        public string Producer { get; set; }

        public string Title { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfExportOptions()
        {
            DocumentOptions = new PdfDocumentOptions();
        }

        public bool ConvertImagesToJpeg { get; set; }

        public PdfJpegImageQuality ImageQuality { get; set; }

        public int RasterizationResolution { get; set; }

        public PdfDocumentOptions DocumentOptions { get; }
    }

    /// <summary>
    /// The export settings kept on a report (XtraReport.ExportOptions).
    /// </summary>
    public class ExportOptions
    {
        public ExportOptions()
        {
            Pdf = new PdfExportOptions();
        }

        public PdfExportOptions Pdf { get; }
    }
}
