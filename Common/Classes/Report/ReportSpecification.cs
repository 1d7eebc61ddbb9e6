/*
 * Describes one report type: which selection inputs it offers, the limits on time periods, and a
 * list of name/value parameters. The limit and switch properties do not store values. Each time
 * one is read, it searches ReportParams for its key constant, so they reflect whatever list is
 * assigned at that moment. A missing list, a missing key or an unparsable value gives 0 or false,
 * which callers cannot tell apart from an explicit 0 or "0".
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace BRATAFEN.BL.Common.Classes.Report
{
    public class ReportSpecification
    {
        /// <summary>
        /// These constants are matched exactly against ReportParams.ParamName. Their string values
        /// are the stored keys and can differ from the constant names; for example, ONE_PP_ALLOWED
        /// looks up "MustOneSelected". Changing a value breaks the link to stored parameters.
        /// </summary>
        public const string MAX_PP_COUNT = "MaxPPCount";
        public const string MAX_ORDER_COUNT = "MaxOrderCount";
        public const string MAX_DAY_COUNT = "MaxDayCount";
        public const string USE_PP_OR_DEPARTMENT = "UseProdplaceOrDepartment";
        public const string ONE_PP_ALLOWED = "MustOneSelected";
        public const string ONE_PP_OR_ORDER_ALLOWED = "OnePPOrOrderAllowed";
        public const string CUSTOM_SORTING_NOT_ALLOWED = "CustomSortingNotAllowed";
        public const string DTO_WITH_NOTE = "DtoWithNote";
        public const string USE_PRODPLACE_ORDER = "UseProdPlaceOrder";
        public const string TEMP_DTTYPE_GROUP = "TempDttypeGroup";
        public const string SHOW_CYCLETIME_TIME_UNIT = "ShowCycletimeTimeUnit";
        public const string SHOW_FULL_DETAILS_CYCLETIMES = "ShowFullDetailsCycletimes";
        public const string MUST_ONE_OS_SELECTED = "MustOneOSSelected";
        public const string MAX_ONE_TEAM_SELECTED = "MaxOneTeamSelected";
        public const string RUNNING_12_MONTH = "Running12Month";
        public const string RUNNING_13_MONTH = "Running13Month";
        public const string IS_YEAR_NOT_ALLOWED_PI = "IsYearNotAllowedPI";

        private const string USE_TOP_MACHINE = "UseTopLevelMachine";
        public const string USE_PP_OR_OS = "UseProdplaceOrOs";
        public const string NAME_CODE_SEPARATOR = ". ";
        public const char ALLOWED_TIME_PERIODS_SEPARATOR = ';';
        /// <summary>
        /// This list may be null or empty; both read helpers treat that as "parameter absent".
        /// </summary>
        public List<ReportParams> ReportParams { get; set; }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Standard { get; set; }
        public bool Enabled { get; set; }
        public bool HasArticles { get; set; }
        public bool HasOrders { get; set; }
        public bool HasTeams { get; set; }
        public bool HasTeamsByPeriod { get; set; }
        public bool HasShiftsByPeriod { get; set; }
        public bool HasSites { get; set; }
        public bool HasDepartments { get; set; }
        public bool HasOperatorStations { get; set; }
        public bool HasProdPlaces { get; set; }
        public bool HasDowtimeTypeGroups { get; set; }
        public bool HasDowntimeCategories { get; set; }
        public bool HasDowntimeTypes { get; set; }
        public bool HasSignatures { get; set; }
        public bool HasTimeRange { get; set; }
        public bool HasTimePeriodDivision { get; set; }
        public bool HasTimeSpeedUnit { get; set; }
        public bool HasTasks { get; set; }
        public List<SelectionTimePeriods>  AllowedTimePeriods { get; set; }
        public TimeSpan MaxPeriodLength { get; set; }
        public TimeSpan MinPeriodLength { get; set; }
        /// <summary>
        /// Returns 0 when MaxDayCount is absent or not numeric. For example, a "30" entry gives 30.
        /// </summary>
        public int DaysLimit    // Should only be used when multiple days are allowed.
        {
            get { return GetReportParamIntValue(MAX_DAY_COUNT); }
        }

        /// <summary>
        /// A value of 0 means the parameter is absent, not numeric, or really zero; these cases are
        /// indistinguishable.
        /// </summary>
        public int ProdPlacesLimit
        {
            get { return GetReportParamIntValue(MAX_PP_COUNT); }
        }

        public int OrdersLimit
        {
            get { return GetReportParamIntValue(MAX_ORDER_COUNT); }
        }

        /// <summary>
        /// True only when the stored value is exactly "1"; "true", "yes" or an absent key all read
        /// as false.
        /// </summary>
        public bool UsePPOrDepartment
        {
            get { return GetReportParamBoolValue(USE_PP_OR_DEPARTMENT); }
        }

        public bool UsePPOrOS
        {
            get { return GetReportParamBoolValue(USE_PP_OR_OS); }
        }

        public bool OnePPAllowed
        {
            get { return GetReportParamBoolValue(ONE_PP_ALLOWED); }
        }

        public bool OnePpOrOrderAllowed
        {
            get { return GetReportParamBoolValue(ONE_PP_OR_ORDER_ALLOWED); }
        }

        public bool CustomSortingNotAllowed
        {
            get { return GetReportParamBoolValue(CUSTOM_SORTING_NOT_ALLOWED); }
        }

        /// <summary>
        ///     The paramvalue defines if top level machine should be saved in report parameters or not.
        ///     If value is set to true, the top level node (the selected machine) will be saved into the report_params-table as a
        ///     machine to be included within the report.
        ///     This is to preserve the old functionality of the reports, where all machines under the selected machine(s) (in the
        ///     highest level) were included but the highest level machine itself not.
        /// </summary>
        public bool UseTopLevelMachine
        {
            get { return GetReportParamBoolValue(USE_TOP_MACHINE); }
        }

        /// <summary>
        /// Finds the last row whose ParamName matches, so a later duplicate overrides an earlier
        /// one. For example, rows "5" then "8" yield 8. Absent, empty or non-numeric values yield
        /// 0.
        /// </summary>
        private int GetReportParamIntValue(string paramName)
        {
            int result = 0;
            if (ReportParams == null || !ReportParams.Any())
            {
                return result;
            }

            string strValue = ReportParams.LastOrDefault(p => p.ParamName == paramName)?.ParamValue;
            if (string.IsNullOrEmpty(strValue))
            {
                return result;
            }

            // The return value is ignored on purpose, because a failed parse sets result to 0. So
            // "abc" yields 0, the same as an absent key.
            int.TryParse(strValue, out result);
            return result;

        }

        /// <summary>
        /// Null-conditional access lets a null list or a missing key collapse to null, and null
        /// never equals "1", so those cases return false. As with the int helper, the last matching
        /// row wins.
        /// </summary>
        private bool GetReportParamBoolValue(string paramName)
        {
            return (ReportParams?.LastOrDefault(p => p.ParamName == paramName)?.ParamValue) == "1";
        }
    }
}
