/*
 * Checks the template managers against a database reset before each test. Layouts are read as
 * UTF-8 bytes, and CheckAndChange overwrites only the stored layout of a user-defined template
 * with non-empty data. Templates and their report parameters are read by id. The class joins the
 * shared Database collection, so its tests never run in parallel with others in that collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// Standard template 42 and user-defined template 10001 each have a stored layout; user-defined
    /// 10002 has none.
    /// </summary>
    [Collection(Database.Collection)]
    public class TemplateStoreTests
    {
        /// <summary>
        /// The non-ASCII letter makes the UTF-8 bytes differ from any single-byte encoding.
        /// </summary>
        private const string Layout = "<XtraReportsLayoutSerializer Name=\"Größe\" />";

        public TemplateStoreTests()
        {
            // xUnit runs the constructor before each test, so rows inserted by one test never
            // reach the next.
            Database.Reset();
            Database.Execute(@"INSERT INTO ""RS_TemplateLayout"" (""Template_Id"", ""Data"") VALUES (42, @p0), (10001, @p0)", Layout);
        }

        [Fact]
        public void LayoutIsReadAsUtf8Bytes()
        {
            var manager = new RS_TemplateLayoutManager();
            byte[] expected = Encoding.UTF8.GetBytes(Layout);

            Assert.Equal(expected, manager.GetLayoutByTemplateId(10001));
            // A template without a stored layout, like an empty string, yields an empty array
            // rather than null.
            Assert.Empty(manager.GetLayoutByTemplateId(10002));
            Assert.Equal(expected, manager.GetLayoutFromString(Layout));
            Assert.Empty(manager.GetLayoutFromString(""));
        }

        [Theory]
        [InlineData(10001, "<Changed />", true, "<Changed />")]
        [InlineData(10001, "", false, Layout)]
        [InlineData(10001, null, false, Layout)]
        [InlineData(42, "<Changed />", false, Layout)]
        [InlineData(10002, "<Changed />", false, null)]
        public void OnlyAStoredUserDefinedLayoutIsChanged(int templateId, string data, bool changed, string stored)
        {
            // Only 10001 with non-empty data changes. Empty or null data, the standard template
            // 42, and template 10002 without a stored row leave storage as it was, and 10002 still
            // has no row.
            Assert.Equal(changed, new RS_TemplateLayoutManager().CheckAndChange(templateId, data == null ? null : Encoding.UTF8.GetBytes(data)));
            Assert.Equal(stored, Database.Scalar(@"SELECT ""Data"" FROM ""RS_TemplateLayout"" WHERE ""Template_Id"" = @p0", templateId));
        }

        [Fact]
        public void TemplateAndItsParamsAreReadById()
        {
            Database.Execute(@"INSERT INTO ""RS_Template"" (""Id"", ""Name"", ""Description"", ""Standard"", ""HasProdPlaces"", ""MaxPeriodLength"", ""AllowedTimePeriods"")
                VALUES (@p0, @p1, @p2, true, true, @p3, '1;4'), (43, 'Other', NULL, false, NULL, NULL, NULL)", 42, "3b. Shifts", "3b. Shifts per line", 86400L);
            // Template 43 has its own MaxPPCount, so the read must filter by template id.
            Database.Execute(@"INSERT INTO ""RS_ReportParams"" (""RepId"", ""ParamName"", ""ParamValue"") VALUES (42, 'MaxPPCount', '5'), (43, 'MaxPPCount', '9'), (42, 'MustOneSelected', '1')");

            RS_Template t = new RS_TemplateManager().GetByTemplateId(42);
            IEnumerable<RS_ReportParams> reportParams = new RS_ReportParamsManager().GetByTemplateId(42);

            // Enabled reads true though it was not inserted, and HasOrders stays null here, unlike
            // the importer, which turns null into false.
            Assert.Equal(
                (42, "3b. Shifts", "3b. Shifts per line", true, true, (bool?)true, (bool?)null, (long?)86400, (long?)null, "1;4"),
                (t.Id, t.Name, t.Description, t.Standard, t.Enabled, t.HasProdPlaces, t.HasOrders, t.MaxPeriodLength, t.MinPeriodLength, t.AllowedTimePeriods));
            // Parameters are expected in insertion order.
            Assert.Equal(new[] { "MaxPPCount=5", "MustOneSelected=1" }, reportParams.Select(p => p.ParamName + "=" + p.ParamValue));
            // An unknown id throws KeyNotFoundException instead of returning null.
            Assert.Throws<KeyNotFoundException>(() => new RS_TemplateManager().GetByTemplateId(44));
        }
    }
}
