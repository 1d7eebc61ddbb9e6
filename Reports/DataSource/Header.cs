/*
 * Supplies report header values from the SingleDataSource given at construction: a current
 * timestamp, the customer logo, the notes, a text line for each kind of selection, and joined team
 * and order lists. Nothing is cached, so each property reads sourceData again on every access.
 * Only IsMachineSelectionNotEmpty and CustomerLogo allow a null sourceData; the other properties
 * dereference it directly. Department, operator station, production place and site lines also
 * depend on the machine selection. The other selection lines depend only on their specification
 * flag.
 */
using System;
using System.Linq;
using ASLClient.Entities;
using BRATAFEN.BL.Common.Classes;
using System.Drawing;

namespace BRATAFEN.BL.Reports.DataSource
{
	public class Header
	{
		/// <summary>
		/// Holds the selection, logo and lookup helpers that every property reads from. It is set
		/// once by the constructor.
		/// </summary>
		private SingleDataSource sourceData;
        public Header(SingleDataSource sourceData)
        {
            this.sourceData = sourceData;
        }

	    public string TimeNow
	    {
            get
            {
                // Reads the clock once, so the date and time parts cannot fall on different sides
                // of midnight.
                var now = DateTime.Now;
                return now.ToShortDateString() + " " + now.ToShortTimeString();
            }
        }

        /// <summary>
        /// Is false only when the machines flag is exactly true. A null sourceData makes the
        /// comparison null != true, which gives true.
        /// </summary>
        public bool IsMachineSelectionNotEmpty 
            => sourceData?.Selection.Machines.IsEmptyMachineSelectionInModel != true;

        public Image CustomerLogo
        {
            get
            {
                try
                {
                    // A null source or logo stream makes the comparison false, so this returns
                    // null. Any exception from Image.FromStream also returns null instead of
                    // failing the header.
                    return sourceData?.CustomerLogo?.Length > 0
                               ? Image.FromStream(sourceData?.CustomerLogo)
                               : null;
                }
                catch
                {
                    return null;
                }
            }
        }

        public string Notes
        {
            get
            {
                return sourceData.Selection.Notes;
            }
        }

        public string DepartmentSelection
        {
            get
            {
                // Shows the department list only when the specification includes departments and
                // the machine selection is not empty. The three properties below follow the same
                // rule.
                if (!sourceData.Selection.Specification.HasDepartments ||
                    !IsMachineSelectionNotEmpty) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Department);
            }
        }

        public string OperatorStationSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasOperatorStations ||
                    !IsMachineSelectionNotEmpty) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.OperatorStation);
            }
        }

        public string ProdPlaceSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasProdPlaces ||
                    !IsMachineSelectionNotEmpty) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.ProdPlace);
            }
        }
        public string SiteSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasSites ||
                    !IsMachineSelectionNotEmpty) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Site);
            }
        }

        public string DttypeSelection
        {
            get
            {
                // Downtime types, groups, teams, orders, articles and tasks depend only on their
                // own specification flag, not on the machine selection.
                if (!sourceData.Selection.Specification.HasDowntimeTypes) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.DowntimeType);
            }
        }

        public string DttypeGroupSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasDowtimeTypeGroups) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.DttypeGroup);
            }
        }

        public string TeamSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasTeams) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Team);
            }
        }

        public string OrderSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasOrders) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Orders);
            }
        }

        public string ArticleSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasArticles) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Article);
            }
        }

        public string TaskSelection
        {
            get
            {
                if (!sourceData.Selection.Specification.HasTasks) return string.Empty;
                return sourceData.ConvertSelectionListToString(EntityType.Task);
            }
        }

        /// <summary>
        /// Gives the selected time through string interpolation. If no shifts are available, it
        /// returns the literal text "c_ShiftsAreNotAvailable" instead.
        /// </summary>
        public string TimeSelection 
             => !sourceData.Selection.TimeSelection.ShiftsAreNotAvailable 
                ? $"{sourceData.Selection.TimeSelection.SelectedTime}" 
                : "c_ShiftsAreNotAvailable" ;

        public string TeamsFromDTOs
        {
            // Joins the team values returned by GetTeamsFromDTOs with ", ". OrdersFromDTOs below
            // does the same for orders.
            get { return string.Join(", ", sourceData.GetTeamsFromDTOs());}
        }

        public string OrdersFromDTOs
        {
            get { return string.Join(", ", sourceData.GetOrdersFromDTOs()); }
        }
    }
}
