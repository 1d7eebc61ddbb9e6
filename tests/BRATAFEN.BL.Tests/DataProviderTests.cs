/*
 * Runs DataProvider's four GetAllUsed methods against a freshly filled database and checks which
 * ids each returns. Each case sets the report's levels, a selection at one level and a list of
 * logged-in departments. The constructor resets the schema and inserts the small site, department,
 * station and machine tree before every case. The Database collection keeps these cases from
 * running alongside other database tests.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.BL.Reports.DataSource.Services;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// Sites 1 and 2; departments 10, 11 (site 1) and 20 (site 2); one operator station per
    /// department (100, 110, 200); machines 1000 and 1001 on station 100, 1100 on 110, 2000 on 200.
    /// </summary>
    [Collection(Database.Collection)]
    public class DataProviderTests
    {
        /// <summary>
        /// xUnit makes a new instance for each case, so every case starts from the same four-level
        /// tree.
        /// </summary>
        public DataProviderTests()
        {
            Database.Reset();
            Database.Execute(@"INSERT INTO ""Site"" (""Id"", ""Name"") VALUES (1, 'North'), (2, 'South');
                INSERT INTO ""Department"" (""Department_Id"", ""Site_Id"", ""Name"") VALUES (10, 1, 'Pressing'), (11, 1, 'Welding'), (20, 2, 'Paint');
                INSERT INTO ""OperatorStation"" (""OperatorStation_Id"", ""Department_Id"", ""Name"") VALUES (100, 10, 'P1'), (110, 11, 'W1'), (200, 20, 'L1');
                INSERT INTO ""ProdPlace"" (""ProdPlace_Id"", ""OperatorStation_Id"", ""Name"") VALUES (1000, 100, 'Press A'), (1001, 100, 'Press B'), (1100, 110, 'Robot'), (2000, 200, 'Line')");
        }

        /// <summary>
        /// flags: the levels the report has (S sites, D departments, O operator stations, P machines);
        /// level: the one level of the selection (site, dep, os, pp) holding the selected ids.
        /// </summary>
        [Theory]
        [InlineData("pp", "SDOP", "", "", "", "1000,1001,1100,2000")]
        [InlineData("pp", "SDOP", "site", "2", "", "2000")]
        [InlineData("pp", "SDOP", "dep", "11", "", "1100")]
        [InlineData("pp", "SDOP", "os", "100", "", "1000,1001")]
        [InlineData("pp", "SDOP", "pp", "1001", "", "1001")]
        [InlineData("pp", "SDOP", "", "", "10,20", "1000,1001,2000")]
        [InlineData("pp", "SDOP", "dep", "11", "10", "")]
        [InlineData("pp", "DOP", "site", "2", "", "1000,1001,1100,2000")]
        [InlineData("pp", "SDP", "os", "100", "", "1000,1001,1100,2000")]
        [InlineData("pp", "SDO", "", "", "", "")]
        [InlineData("os", "SDP", "os", "100", "", "100")]
        [InlineData("os", "SDOP", "site", "1", "", "100,110")]
        [InlineData("site", "SDOP", "dep", "20", "10", "1")]
        [InlineData("site", "DOP", "", "", "", "")]
        [InlineData("dep", "SDOP", "site", "2", "", "10,11,20")]
        [InlineData("dep", "SDOP", "dep", "11", "", "11")]
        [InlineData("dep", "SOP", "", "", "", "")]
        public void UsedIdsFollowSelectionAndLoggedDepartments(string used, string flags, string level, string selected, string loggedDepartments, string expected)
        {
            // The cases show the rules. With no selection and no logged departments, every machine
            // is used. A selection narrows to its descendants, so station 100 gives 1000 and 1001,
            // and logged departments 10 and 20 leave only their machines. A selection outside the
            // logged departments, such as department 11 with 10 logged, gives nothing. A site
            // selection is ignored when the report has no sites, and machines are not used when
            // the report has none.
            var specification = new ReportSpecification
            {
                HasSites = flags.Contains('S'), HasDepartments = flags.Contains('D'),
                HasOperatorStations = flags.Contains('O'), HasProdPlaces = flags.Contains('P')
            };
            // Only the level named by the case gets the selected ids; when level is empty no name
            // matches, so the empty selection is never split and parsed.
            List<Machine> Level(string name) => name == level
                ? selected.Split(',').Select(id => new Machine(int.Parse(id), null, id)).ToList()
                : new List<Machine>();
            var machines = new MachineSelection(Level("site"), Level("dep"), Level("os"), Level("pp"));
            var provider = new DataProvider();

            // The logged departments go in as comma-separated text, and "" means no restriction.
            IEnumerable<int> ids =
                used == "pp" ? provider.GetAllUsedProdplaces(specification, machines, loggedDepartments)
                : used == "os" ? provider.GetAllUsedOperatorStations(specification, machines, loggedDepartments)
                : used == "site" ? provider.GetAllUsedSites(specification, machines, loggedDepartments)
                : provider.GetAllUsedDepartments(specification, machines, loggedDepartments);

            // The ids are sorted before joining, so the order in which the provider returns them
            // is not part of the test.
            Assert.Equal(expected, string.Join(",", ids.OrderBy(id => id)));
        }
    }
}
