/*
 * Works out which site, department, operator station and production place ids a report covers by
 * walking the hierarchy from the top down. Sites are loaded and narrowed by the user's site
 * selection. Departments are kept only if their Site_Id is among those sites, operator stations
 * only if their Department_Id is among those departments, and production places only if their
 * OperatorStation_Id is among those stations. At each level a non-empty MachineSelection list
 * narrows the result further, and the specification's Has flags decide whether that selection
 * counts. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes.Report;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;

namespace BRATAFEN.BL.Reports.DataSource.Services
{
    // Method that are giving back all loaded entities according to current report specification -> reportSpecification.HasDepartments ...
    public class DataProvider
    {
        /// <summary>
        /// Returns every site when hasSites is false or the selection is null or empty; otherwise
        /// keeps only sites whose Id matches some selected Machine.Id.
        /// </summary>
        private List<Site> GetSitesFromDataFilteredByReportSelection(bool hasSites, List<Machine> selectedSites)
        {
            var sites = new BaseDataManager<Site>().GetAll();
            if (hasSites)
            {
                if (selectedSites?.Count > 0)
                {
                    sites = sites.Where(site => selectedSites.Any(mSite => mSite.Id == site.Id)).ToList();
                }
            }
            return sites;
        }

        private List<Department> GetDepartmentFromDataFilteredBySiteAndReportSelection(List<Site> sites, string loggedDepartments, bool hasDepartments, List<Machine> selectedDepartments)
        {
            // Keeps a department only if its Site_Id is among the given sites, so an empty site
            // list yields no departments.
            var departments = new BaseDataManager<Department>().GetAll().Where(department => sites.Any(site => site.Id == department.Site_Id));
            if (!string.IsNullOrEmpty(loggedDepartments))
            {
                // Each comma-separated entry must be an integer, or int.Parse throws; for example
                // "3,7" keeps only departments 3 and 7.
                var loggedDepartmentsList = loggedDepartments.Split(',').Select(d => int.Parse(d)).ToList();
                departments = departments.Where(dd => loggedDepartmentsList.Any(d => d == dd.Department_Id));
            }
            if (hasDepartments)
            {
                if (selectedDepartments?.Count > 0)
                {

                    // Selected Machine ids are compared with Department_Id, the same id field the
                    // login filter uses.
                    departments = departments.Where(department => selectedDepartments.Any(mDep => mDep.Id == department.Department_Id));
                }
            }
            return departments.ToList();
        }

        private List<OperatorStation> GetOperatorStationFromDataFilteredByDepartmentsAndReportSelection(List<Department> departments, bool hasOperatorStations, List<Machine> selectedOperatorStations)
        {
            // A station is kept only if its department survived the previous step, so the site,
            // login and department filters all carry down to this level.
            var operatorStations = new BaseDataManager<OperatorStation>().GetAll().Where(operatorStation => departments.Any(department => department.Department_Id == operatorStation.Department_Id));
            if (hasOperatorStations)
            {
                if (selectedOperatorStations?.Count > 0)
                {
                    operatorStations = operatorStations.Where(operatorStation => selectedOperatorStations.Any(mOs => mOs.Id == operatorStation.OperatorStation_Id));
                }
            }
            return operatorStations.ToList();
        }

        private List<ProdPlace> GetProdPlacesFromDataFilteredByOperatorStationsAndReportSelection(List<OperatorStation> operatorStations, List<Machine> selectedProdPlaces)
        {
            var prodPlaces = new BaseDataManager<ProdPlace>().GetAll().Where(prodplace => operatorStations.Any(operatorStation => operatorStation.OperatorStation_Id == prodplace.OperatorStation_Id));
            // Unlike the other levels, no flag gates this step, so a non-empty production place
            // selection always narrows the result.
            if (selectedProdPlaces?.Count > 0)
            {
                prodPlaces = prodPlaces.Where(prodplace => selectedProdPlaces.Any(mPp => mPp.Id == prodplace.ProdPlace_Id));
            }
            return prodPlaces.ToList();
        }

        public IEnumerable<int> GetAllUsedProdplaces(ReportSpecification specification, MachineSelection machines, string loggedDepartments)
        {
            // When the report has no production places, an empty list is returned without loading
            // any data.
            if (!specification.HasProdPlaces)
            {
                return new List<int>();
            }
            var sites = GetSitesFromDataFilteredByReportSelection(specification.HasSites, machines.Sites);
            var departments = GetDepartmentFromDataFilteredBySiteAndReportSelection(sites, loggedDepartments, specification.HasDepartments, machines.Departments);
            var operatorStations = GetOperatorStationFromDataFilteredByDepartmentsAndReportSelection(departments, specification.HasOperatorStations, machines.OperatorStations);
            var prodPlaces = GetProdPlacesFromDataFilteredByOperatorStationsAndReportSelection(operatorStations, machines.ProdPlaces);
            return prodPlaces.Select(prodplace => prodplace.ProdPlace_Id);
        }

        public IEnumerable<int> GetAllUsedOperatorStations(ReportSpecification specification, MachineSelection machines, string loggedDepartments)
        {
            var sites = GetSitesFromDataFilteredByReportSelection(specification.HasSites, machines.Sites);
            var departments = GetDepartmentFromDataFilteredBySiteAndReportSelection(sites, loggedDepartments, specification.HasDepartments, machines.Departments);
            // HasOperatorStations is not consulted: true is passed, so a non-empty station
            // selection always applies, and there is no early empty return.
            var operatorStations = GetOperatorStationFromDataFilteredByDepartmentsAndReportSelection(departments, true, machines.OperatorStations);
            return operatorStations.Select(os => os.OperatorStation_Id);
        }

        public IEnumerable<int> GetAllUsedSites(ReportSpecification specification, MachineSelection machines, string loggedDepartments)
        {
            if (!specification.HasSites)
            {
                return new List<int>();
            }
            var sites = GetSitesFromDataFilteredByReportSelection(true, machines.Sites);
            // Site selection is forced on, while departments are filtered only by login.
            var departments = GetDepartmentFromDataFilteredBySiteAndReportSelection(sites, loggedDepartments, false, null);
            // The result is the distinct Site_Id values of the surviving departments, so a
            // selected site with no remaining department is left out.
            return departments.Select(dep => dep.Site_Id).Distinct();
        }

        public IEnumerable<int> GetAllUsedDepartments(ReportSpecification specification, MachineSelection machines, string loggedDepartments)
        {
            if (!specification.HasDepartments)
            {
                return new List<int>();
            }
            // Passing false skips site selection, so departments come from every site and are
            // narrowed only by login and the department selection.
            var sites = GetSitesFromDataFilteredByReportSelection(false, null);
            var departments = GetDepartmentFromDataFilteredBySiteAndReportSelection(sites, loggedDepartments, specification.HasDepartments, machines.Departments);
            return departments.Select(d => d.Department_Id);
        }


    }
}
