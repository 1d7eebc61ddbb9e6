/*
 * Bundles everything chosen for one report run: the specification, time period and time
 * configuration, machines, downtime kinds, teams, orders, articles, tasks and settings. The
 * constructor stores each argument as given, and later code reads them back through properties.
 * Notes, Signature and TimeZoneId stay writable after construction, and the time range can be
 * replaced through SetCustomTimeSelection.
 */
using System.Collections.Generic;
using Settings = BRATAFEN.BL.Reports.Entity.Settings;

namespace BRATAFEN.BL.Common.Classes.Report
{
    public class ReportSelection
    {
        public ReportSpecification Specification { get; }
        public ReportPeriodSelection TimeSelection { get; private set; }
        public TimeSystemConfiguration TimeConfig { get; }
        public MachineSelection Machines { get; }
        public DowntimeKindSelection DowntimeKinds { get; }
        public List<Team> Teams { get; }
        public List<Order> Orders { get; }
        public List<Article> Articles { get; }
        public List<OMTask> Tasks { get; }
        public bool IsCustomSortingUsed { get; }
        public string ReportName { get; }
        /// <summary>
        /// This property has the same name as its type; the alias at the top makes the type refer
        /// to the Reports.Entity Settings.
        /// </summary>
        public Settings Settings { get; }
        public string Notes { get; set; }
        public string Signature { get; set; }
        public bool IsNoteWithoutPP { get; }

        /// <summary>
        /// This changes the shared ReportPeriodSelection object in place rather than replacing it,
        /// so every holder of that object sees the new range. It throws if the selection was built
        /// with a null timeSelection.
        /// </summary>
        public void SetCustomTimeSelection(DateRange timeSelection)
        {
            TimeSelection.SelectedTime = timeSelection;
        }

        public bool IsYearNotAllowedPeriodicInterval { get; }
        public bool DtoWithNotesOnly { get; }
        public string TimeZoneId { get; set; }

        /// <summary>
        /// The four trailing parameters are optional. If they are left out, both flags are false
        /// and ReportName and TimeZoneId become empty strings, not null.
        /// </summary>
        public ReportSelection(
            ReportSpecification specification,
            ReportPeriodSelection timeSelection,
            TimeSystemConfiguration timeConfig,
            MachineSelection machines,
            DowntimeKindSelection downtimeKinds,
            List<Team> teams,
            List<Order> orders,
            List<Article> articles,
            List<OMTask> tasks,
            bool isCustomSortingUsed,
            Settings settings,
            string notes,
            string signature,
            bool isNoteWithoutPP,
            bool isYearNotAllowedPeriodicInterval = false,
            bool dtoWithNotesOnly = false,
            string customReportName = "",
            string tzId = "")
        {
            Specification = specification;
            TimeSelection = timeSelection;
            TimeConfig = timeConfig;
            Machines = machines;
            DowntimeKinds = downtimeKinds;
            // These lists are stored by reference, not copied; null lists are stored as null.
            Teams = teams;
            Orders = orders;
            Articles = articles;
            Tasks = tasks;
            IsCustomSortingUsed = isCustomSortingUsed;
            Settings = settings;
            Notes = notes;
            Signature = signature;
            IsNoteWithoutPP = isNoteWithoutPP;
            IsYearNotAllowedPeriodicInterval = isYearNotAllowedPeriodicInterval;
            DtoWithNotesOnly = dtoWithNotesOnly;
            // ReportName comes only from customReportName, so it stays empty unless a caller
            // passes one; Specification.Name is not used here.
            ReportName = customReportName;
            TimeZoneId = tzId;
        }
    }
}
