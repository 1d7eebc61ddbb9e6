/*
 * Holds the chosen time range and the way a report splits it into periods. SelectedTime is the
 * only member that can be replaced after construction. DayPeriodSelection is a selection that
 * keeps the defaults, Shift periods with shifts available, and takes just a range and a name.
 */
namespace BRATAFEN.BL.Common.Classes.Report
{
    public class ReportPeriodSelection
    {
        public DateRange SelectedTime { get; set; }
        public PeriodicSelectionType PeriodicSelection { get; }
        public string PeriodicSelectionName { get; }
        public bool ShiftsAreNotAvailable { get; }

        public ReportPeriodSelection(DateRange selectedTime, string periodicSelectionName, PeriodicSelectionType periodicSelection = PeriodicSelectionType.Shift, bool shiftsAreNotAvailable = false)
        {
            SelectedTime = selectedTime;
            PeriodicSelectionName = periodicSelectionName;
            PeriodicSelection = periodicSelection;
            ShiftsAreNotAvailable = shiftsAreNotAvailable;
        }
    }

    public class DayPeriodSelection : ReportPeriodSelection
    {
        public DayPeriodSelection(DateRange selectedTime, string name) : base(selectedTime, name)
        {
        }
    }
}
