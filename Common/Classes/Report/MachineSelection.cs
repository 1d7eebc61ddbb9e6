using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes.Report
{
    /// <summary>
    /// The factory units chosen on each level, from site down to machine.
    /// </summary>
    public class MachineSelection
    {
        public List<Machine> Sites { get; }
        public List<Machine> Departments { get; }
        public List<Machine> OperatorStations { get; }
        public List<Machine> ProdPlaces { get; }

        public MachineSelection(List<Machine> sites, List<Machine> departments, List<Machine> operatorStations, List<Machine> prodPlaces)
        {
            Sites = sites;
            Departments = departments;
            OperatorStations = operatorStations;
            ProdPlaces = prodPlaces;
        }

        /// <summary>
        /// True when no level holds a unit; null lists count as empty.
        /// </summary>
        public bool IsEmptyMachineSelectionInModel =>
            new[] { Sites, Departments, OperatorStations, ProdPlaces }.All(list => list == null || list.Count == 0);
    }
}
