/*
 * Holds the shared names for importing and exporting report templates: an error code enum, the
 * name of the node that wraps one template, and the names of the template properties.
 * ReportTemplateRawData reads its dictionary values under these names. ReportTemplateProperties
 * collects the template property names in one list; Layout and Version are kept out of it.
 */
namespace BRATAFEN.BL.Reports.TemplateImportExport
{
    using System.Collections.Generic;

    public class Common
    {
        #region Import/Export settings

        /// <summary>
        /// Result codes for file import and export. Success is zero, each failure is a distinct
        /// negative value, and UnknownError stands apart at -100 from the small sequential codes.
        /// </summary>
        public enum ExportFileError
        {
            NoError = 0,
            FileNotFound = -1,
            WrongFormat = -2,
            InvalidFileContent = -3,
            CannotCreateExportDirectory = -4,
            FilePreparingError = -5,
            UnknownError = -100
        }

        public const string REPORTTEMPLATE_NODE_NAME = "ReportTemplate"; // Main 2 level node name

        // Main node attributes
        public const string VERSION = "Version";

        // Attributes
        public const string LAYOUT = "Layout";

        public const string Name = "Name";

        public const string Description = "Description";
        public const string HasArticles = "HasArticles";
        public const string HasOrders = "HasOrders";
        public const string HasTeams = "HasTeams";
        public const string HasTeamsByPeriod = "HasTeamsByPeriod";
        public const string HasShiftsByPeriod = "HasShiftsByPeriod";
        public const string HasSites = "HasSites";
        public const string HasDepartments = "HasDepartments";
        public const string HasOperatorStations = "HasOperatorStations";
        public const string HasProdPlaces = "HasProdPlaces";
        public const string HasDowntimeTypeGroups = "HasDowntimeTypeGroups";
        public const string HasDowntimeTypes = "HasDowntimeTypes";
        public const string HasDowntimeCategories = "HasDowntimeCategories";
        public const string HasSignatures = "HasSignatures";
        public const string HasTimeRange = "HasTimeRange";
        public const string HasTimePeriodDivision = "HasTimePeriodDivision";
        public const string HasTimeSpeedUnit = "HasTimeSpeedUnit";
        public const string MaxPeriodLength = "MaxPeriodLength";
        public const string MinPeriodLength = "MinPeriodLength";
        public const string AllowedTimePeriods = "AllowedTimePeriods";
        public const string HasTasks = "HasTasks";
        public const string IsPortrait = "IsPortrait";

        /// <summary>
        /// Lists 23 property names, each naming a template field of the same name, so code can go
        /// through them in one loop. Layout and Version are not in it and need their own handling.
        /// </summary>
        public static List<string> ReportTemplateProperties = new List<string>
                {
                    Name,
                    Description,
                    HasArticles,
                    HasOrders,
                    HasTeams,
                    HasTeamsByPeriod,
                    HasShiftsByPeriod,
                    HasSites,
                    HasDepartments,
                    HasOperatorStations,
                    HasProdPlaces,
                    HasDowntimeTypeGroups,
                    HasDowntimeTypes,
                    HasDowntimeCategories,
                    HasSignatures,
                    HasTimeRange,
                    HasTimePeriodDivision,
                    HasTimeSpeedUnit,
                    MaxPeriodLength,
                    MinPeriodLength,
                    AllowedTimePeriods,
                    HasTasks,
                    IsPortrait
                };

        #endregion

    }
}
