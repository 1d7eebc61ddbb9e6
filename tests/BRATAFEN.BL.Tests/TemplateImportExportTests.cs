/*
 * Round-trips report templates through XML files. ReportTemplateXmlExporter writes a template and
 * its layout with a version string into a folder, and ReportTemplateXmlImporter reads a stream
 * back into ReportTemplateData. Each test instance gets its own temporary folder, which Dispose
 * deletes with its contents. The tests also pin the exported file-name pattern, the error code for
 * a folder that cannot be made, and which inputs throw or import as null.
 */
using System;
using System.IO;
using System.Text;
using BRATAFEN.BL.Reports.TemplateImportExport;
using BRATAFEN.Data;
using Xunit;
using ExportFileError = BRATAFEN.BL.Reports.TemplateImportExport.Common.ExportFileError;

namespace BRATAFEN.BL.Tests
{
    public class TemplateImportExportTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own GUID folder and
        /// tests never share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bratafen-tests", Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private static ReportTemplateData Import(string xml)
        {
            // Import feeds the XML text to the importer as UTF-8 bytes in a memory stream.
            return new ReportTemplateXmlImporter().Import(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void ExportedTemplateImportsBack()
        {
            var template = new RS_Template
            {
                Id = 10001, Name = "Line overview", Description = "Shifts per line", Standard = true, IsPortrait = true,
                HasProdPlaces = true, HasOrders = null, HasTimeRange = true, MaxPeriodLength = 86400, AllowedTimePeriods = "1;4"
            };
            // The layout contains an escaped ampersand to check that it survives export and import
            // unchanged.
            var layout = new RS_TemplateLayout { Template_Id = 10001, Data = "<XtraReportsLayoutSerializer><Item Text=\"a &amp; b\" /></XtraReportsLayoutSerializer>" };
            var exporter = new ReportTemplateXmlExporter(folder, "7.1");

            Assert.Equal(ExportFileError.NoError, exporter.Export(template, layout));
            // The file name ends in an underscore and six digits before .xml.
            Assert.Matches(@"^Solvilio_ReportTemplate_Line overview_\d{6}\.xml$", exporter.FileName);

            ReportTemplateData imported;
            using (FileStream file = File.OpenRead(Path.Combine(folder, exporter.FileName)))
            {
                imported = new ReportTemplateXmlImporter().Import(file);
            }
            RS_Template t = imported.Template;
            Assert.Equal(("7.1", layout.Data), (imported.Version, imported.Layout));
            // Standard comes back false even though it was exported as true. Enabled comes back
            // true, a null HasOrders comes back false, and MinPeriodLength stays null.
            Assert.Equal(
                ("Line overview", "Shifts per line", false, true, true, (bool?)true, (bool?)false, true, (long?)86400, (long?)null, "1;4"),
                (t.Name, t.Description, t.Standard, t.Enabled, t.IsPortrait, t.HasProdPlaces, t.HasOrders, t.HasTimeRange, t.MaxPeriodLength, t.MinPeriodLength, t.AllowedTimePeriods));
        }

        [Fact]
        public void TemplateNameWithAPathIsExportedIntoTheFolder()
        {
            var exporter = new ReportTemplateXmlExporter(folder, "7.1");

            Assert.Equal(ExportFileError.NoError, exporter.Export(new RS_Template { Name = "../Line/overview" }, new RS_TemplateLayout { Data = "<x/>" }));
            // Slashes in the name become underscores and the dots stay, so "../Line/overview"
            // still lands inside the folder.
            Assert.Matches(@"^Solvilio_ReportTemplate_\.\._Line_overview_\d{6}\.xml$", exporter.FileName);
            Assert.True(File.Exists(Path.Combine(folder, exporter.FileName)));
        }

        [Fact]
        public void ExportToAFolderThatCannotBeMadeFails()
        {
            Directory.CreateDirectory(folder);
            // A plain file named "file" sits where the export's parent folder would be, so
            // creating "sub" below it fails.
            string blocker = Path.Combine(folder, "file");
            File.WriteAllText(blocker, "");

            var result = new ReportTemplateXmlExporter(Path.Combine(blocker, "sub"), "7.1").Export(new RS_Template { Name = "x" }, new RS_TemplateLayout { Data = "<x/>" });

            Assert.Equal(ExportFileError.CannotCreateExportDirectory, result);
        }

        [Theory]
        [InlineData("<Templates><Name>x</Name><Layout>y</Layout></Templates>")]
        [InlineData("<T><ReportTemplate><Name>x</Name><Layout>y</Layout></ReportTemplate><ReportTemplate /></T>")]
        [InlineData("<ReportTemplate><Name>x</Name><Name>z</Name><Layout>y</Layout></ReportTemplate>")]
        [InlineData("not xml")]
        public void FileWithoutOneReportTemplateIsRefused(string xml)
        {
            // The rows cover a wrong root element, two ReportTemplate elements, a repeated Name,
            // and non-XML text. Each one throws rather than importing part of the file.
            Assert.Throws<ImportExportException>(() => Import(xml));
        }

        [Theory]
        [InlineData("<ReportTemplate><Name>x</Name><Layout /></ReportTemplate>")]
        [InlineData("<ReportTemplate><Layout>y</Layout></ReportTemplate>")]
        public void TemplateWithoutNameOrLayoutImportsAsNull(string xml)
        {
            // An empty Layout or a missing Name gives null instead of an exception.
            Assert.Null(Import(xml));
        }
    }
}
