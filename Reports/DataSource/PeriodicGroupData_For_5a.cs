/*
 * Turns a list of periodic data into rows for report 5a, plus one total row. For a weekly
 * selection, each period gets its own row. A week-sum row is added after each period that ends a
 * week, and after the last period. Otherwise periods map one-to-one onto rows. The total row sums
 * the input periods and weights availability by planned production time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using BRATAFEN.BL.Common.Extensions;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class PeriodicGroupData_For_5a
    {
        internal PeriodicGroupData_For_5a(List<Periodic_Data__Src> periodicData)
        {
            PeriodicData_For_5a = new List<PeriodicGroup_For_5a>();
            // Null or empty input leaves the list empty and the summary row null.
            if (periodicData == null || periodicData.Count == 0)
                return;

            // The week settings and selection type are read from the first item only.
            var singleDataSource = periodicData.First().ppSrc.singleDataSource;
            var firstDayOfWeek = singleDataSource.Selection.TimeConfig.FirstDayOfWeek;
            var currentWeek = new List<Periodic_Data__Src>();

            if (singleDataSource.Selection.TimeSelection.PeriodicSelection == PeriodicSelectionType.Weeks)
            {
                periodicData.ForEach(data =>
                {
                    // If the day after PeriodStart is the first day of the week, this period ends
                    // a week. For example, with Monday first, a Sunday period closes the week.
                    var day = data.PeriodStart.AddDays(1).DayOfWeek;
                    currentWeek.Add(data);
                    PeriodicData_For_5a.Add(new PeriodicGroup_For_5a(data));
                    // Checking for the last item also closes a trailing partial week.
                    if (day == firstDayOfWeek || periodicData.IndexOf(data) == periodicData.Count - 1)
                    {
                        PeriodicData_For_5a.Add(new PeriodicGroup_For_5a("c_WeekSum",
                            currentWeek.Sum(d => d.PlanProdTimeInHours),
                            currentWeek.Sum(d => d.RunTimeInHours),
                            currentWeek.Sum(d => d.ProductionTimeInHours),
                            currentWeek.Sum(d => d.AvailabilityLossInHours),
                            currentWeek.Sum(d => d.ProductionTimeOutsideScheduleInHours),
                            currentWeek.Sum(d => d.ProductionTimeOutsideOrdersInHours),
                            currentWeek.AverageKpiWeightedBy(c => c.Availability ?? 0, c => c.PlanProdTimeInHours / 3600).GetValueOrDefault()));
                        // Cleared after each sum row so that the next week starts empty.
                        currentWeek.Clear();
                    }
                });
            }
            else
            {
                // No subtotals here, just one row per period.
                PeriodicData_For_5a = periodicData.Select(pd => new PeriodicGroup_For_5a(pd)).ToList();
            }

            // Sums the input periods, not the week-sum rows, so week totals are not counted twice.
            PeriodicDataSummary_For_5a = new PeriodicGroup_For_5a("c_Total",
                            periodicData.Sum(d => d.PlanProdTimeInHours),
                            periodicData.Sum(d => d.RunTimeInHours),
                            periodicData.Sum(d => d.ProductionTimeInHours),
                            periodicData.Sum(d => d.AvailabilityLossInHours),
                            periodicData.Sum(d => d.ProductionTimeOutsideScheduleInHours),
                            periodicData.Sum(d => d.ProductionTimeOutsideOrdersInHours),
                            periodicData.AverageKpiWeightedBy(c => c.Availability ?? 0, c => c.PlanProdTimeInHours / 3600).GetValueOrDefault());
        }

        /// <summary>
        /// List of data periods
        /// </summary>
        public List<PeriodicGroup_For_5a> PeriodicData_For_5a { get; }

        /// <summary>
        /// Summary row for periods
        /// </summary>
        public PeriodicGroup_For_5a PeriodicDataSummary_For_5a { get; }
    }

    public class PeriodicGroup_For_5a
    {
        /// <summary>
        /// Used for subtotal and total rows, and leaves PeriodTypeName null.
        /// </summary>
        internal PeriodicGroup_For_5a(string totalCaption, double PlannedProdTime, double RunTime, double ProdTime, double AvailabilityLoss, double ProdOutsideSched, double ProdOutsideOrders, double Availability)
        {
            IsSummaryRow = true;
            PeriodName = totalCaption;            
            PlanProdTimeInHours = PlannedProdTime;
            RunTimeInHours = RunTime;
            ProductionTimeInHours = ProdTime;
            AvailabilityLossInHours = AvailabilityLoss;
            ProductionTimeOutsideScheduleInHours = ProdOutsideSched;
            ProductionTimeOutsideOrdersInHours = ProdOutsideOrders;
            this.Availability = Availability;
        }

        internal PeriodicGroup_For_5a(Periodic_Data__Src periodicData)
        {
            IsSummaryRow = false;
            PeriodName = periodicData.PeriodName;
            PlanProdTimeInHours = periodicData.PlanProdTimeInHours;
            RunTimeInHours = periodicData.RunTimeInHours;
            ProductionTimeInHours = periodicData.ProductionTimeInHours;
            AvailabilityLossInHours = periodicData.AvailabilityLossInHours;
            ProductionTimeOutsideScheduleInHours = periodicData.ProductionTimeOutsideScheduleInHours;
            ProductionTimeOutsideOrdersInHours = periodicData.ProductionTimeOutsideOrdersInHours;
            // A null availability becomes 0 so that the report column is never empty.
            Availability = periodicData.Availability ?? 0;
            PeriodTypeName = periodicData.PeriodTypeName;
        }
               
        public bool IsSummaryRow { get; }
        public string PeriodName { get; }
        public string PeriodTypeName { get; }        
        public double PlanProdTimeInHours { get; }
        public double RunTimeInHours { get; }
        public double ProductionTimeInHours { get; }
        public double AvailabilityLossInHours { get; }
        public double ProductionTimeOutsideScheduleInHours { get; }
        public double ProductionTimeOutsideOrdersInHours { get; }
        public double Availability { get; }
    }
}
