// Stand-in for the DevExpress reporting renderer (plain stand-in): the PDF file writer behind ExportToPdf. It writes the
// document's printed texts as plain text lines (Helvetica, WinAnsi, uncompressed content streams).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// This writer lays out nothing: each page gets its lines top-down in one font at one size and
    /// spacing, with no wrapping, so a long line runs past the right edge, and characters outside
    /// WinAnsi print as '?'. DevExpress's PDF export draws each report control, chart and image at
    /// its own position and font.
    /// </summary>
    internal static class PdfTextWriter
    {
        private const float Margin = 36f;
        private const float FontSize = 9f;
        private const float Leading = 11f;

        /// <summary>
        /// How many text lines fit on a page of the given height in points.
        /// </summary>
        internal static int LinesPerPage(float pageHeightPt)
        {
            return Math.Max(1, (int)((pageHeightPt - 2 * Margin) / Leading));
        }

        internal static void Write(Stream output, float pageWidthPt, float pageHeightPt, IList<List<string>> pages, PdfDocumentOptions info)
        {
            if (pages.Count == 0) pages = new List<List<string>> { new List<string>() };
            var buffer = new MemoryStream();
            var offsets = new List<long>();
            int objectCount = 4 + 2 * pages.Count;

            WriteLatin1(buffer, "%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");

            var kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append(5 + 2 * i).Append(" 0 R ");

            BeginObject(buffer, offsets, 1);
            WriteLatin1(buffer, "<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            BeginObject(buffer, offsets, 2);
            WriteLatin1(buffer, "<< /Type /Pages /Kids [ " + kids + "] /Count " + pages.Count + " >>\nendobj\n");
            BeginObject(buffer, offsets, 3);
            WriteLatin1(buffer, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>\nendobj\n");
            BeginObject(buffer, offsets, 4);
            WriteLatin1(buffer, "<< /Title ");
            InfoString(buffer, info?.Title);
            WriteLatin1(buffer, " /Author ");
            InfoString(buffer, info?.Author);
            WriteLatin1(buffer, " /Producer ");
            InfoString(buffer, info?.Producer);
            WriteLatin1(buffer, " >>\nendobj\n");

            string mediaBox = "[0 0 " + Number(pageWidthPt) + " " + Number(pageHeightPt) + "]";
            for (int i = 0; i < pages.Count; i++)
            {
                int pageObject = 5 + 2 * i;
                BeginObject(buffer, offsets, pageObject);
                WriteLatin1(buffer, "<< /Type /Page /Parent 2 0 R /MediaBox " + mediaBox
                    + " /Resources << /Font << /F1 3 0 R >> >> /Contents " + (pageObject + 1) + " 0 R >>\nendobj\n");

                var content = new MemoryStream();
                WriteLatin1(content, "BT\n/F1 " + Number(FontSize) + " Tf\n" + Number(Leading) + " TL\n"
                    + Number(Margin) + " " + Number(pageHeightPt - Margin - FontSize) + " Td\n");
                foreach (var line in pages[i])
                {
                    WriteLatin1(content, "(");
                    var bytes = WinAnsi(line);
                    content.Write(bytes, 0, bytes.Length);
                    WriteLatin1(content, ") Tj T*\n");
                }
                WriteLatin1(content, "ET\n");

                BeginObject(buffer, offsets, pageObject + 1);
                WriteLatin1(buffer, "<< /Length " + content.Length + " >>\nstream\n");
                content.WriteTo(buffer);
                WriteLatin1(buffer, "\nendstream\nendobj\n");
            }

            long xref = buffer.Position;
            WriteLatin1(buffer, "xref\n0 " + (objectCount + 1) + "\n0000000000 65535 f \n");
            foreach (var offset in offsets) WriteLatin1(buffer, offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            WriteLatin1(buffer, "trailer\n<< /Size " + (objectCount + 1) + " /Root 1 0 R /Info 4 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");

            buffer.WriteTo(output);
        }

        private static void BeginObject(MemoryStream buffer, List<long> offsets, int number)
        {
            offsets.Add(buffer.Position);
            WriteLatin1(buffer, number + " 0 obj\n");
        }

        private static void WriteLatin1(Stream stream, string text)
        {
            // Latin-1: every char here is below 256.
            var bytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++) bytes[i] = (byte)text[i];
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Number(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes an Info string: a literal string when Latin-1 suffices, else UTF-16BE hex.
        /// </summary>
        private static void InfoString(Stream stream, string text)
        {
            text = text ?? "";
            bool latin1 = true;
            foreach (char c in text) if (c > 0xFF) latin1 = false;
            if (latin1)
            {
                var escaped = new StringBuilder("(");
                foreach (char c in text)
                {
                    if (c == '(' || c == ')' || c == '\\') escaped.Append('\\');
                    escaped.Append(c < 0x20 ? ' ' : c);
                }
                WriteLatin1(stream, escaped.Append(')').ToString());
                return;
            }
            var hex = new StringBuilder("<FEFF");
            foreach (char c in text) hex.Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
            WriteLatin1(stream, hex.Append('>').ToString());
        }

        private static readonly Dictionary<char, byte> WinAnsiExtras = new Dictionary<char, byte>
        {
            { '\u20AC', 0x80 }, { '\u201A', 0x82 }, { '\u0192', 0x83 }, { '\u201E', 0x84 }, { '\u2026', 0x85 },
            { '\u2020', 0x86 }, { '\u2021', 0x87 }, { '\u02C6', 0x88 }, { '\u2030', 0x89 }, { '\u0160', 0x8A },
            { '\u2039', 0x8B }, { '\u0152', 0x8C }, { '\u017D', 0x8E }, { '\u2018', 0x91 }, { '\u2019', 0x92 },
            { '\u201C', 0x93 }, { '\u201D', 0x94 }, { '\u2022', 0x95 }, { '\u2013', 0x96 }, { '\u2014', 0x97 },
            { '\u02DC', 0x98 }, { '\u2122', 0x99 }, { '\u0161', 0x9A }, { '\u203A', 0x9B }, { '\u0153', 0x9C },
            { '\u017E', 0x9E }, { '\u0178', 0x9F }
        };

        /// <summary>
        /// Encodes a line for a string in a content stream: WinAnsi bytes, with ( ) \ escaped and
        /// unmappable characters as '?'.
        /// </summary>
        private static byte[] WinAnsi(string line)
        {
            var bytes = new List<byte>(line.Length);
            foreach (char c in line)
            {
                if (c == '(' || c == ')' || c == '\\')
                {
                    bytes.Add((byte)'\\');
                    bytes.Add((byte)c);
                }
                else if (c < 0x20) bytes.Add((byte)' ');
                else if (c < 0x80 || (c >= 0xA0 && c <= 0xFF)) bytes.Add((byte)c);
                else bytes.Add(WinAnsiExtras.TryGetValue(c, out var b) ? b : (byte)'?');
            }
            return bytes.ToArray();
        }
    }
}
