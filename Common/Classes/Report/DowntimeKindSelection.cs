/*
 * Holds the chosen downtime types, categories and groups as hierarchy items, with flags that
 * record when a whole level, or every changeover, was selected.
 */
using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes.Report
{
    public class DowntimeKindSelection
    {
        public List<IHierarchyItem> Types { get; private set; }
        public List<IHierarchyItem> Categories { get; }
        public List<IHierarchyItem> Groups { get; }
        public bool AllTypesSelected { get; set; }
        public bool AllChangeoversSelected { get; set; }
        public bool AllCategoriesSelected { get; set; }
        public bool AllGroupsSelected { get; set; }

        /// <summary>
        /// The lists are stored by reference, not copied, so later changes made by the caller show
        /// through here; null lists stay null.
        /// </summary>
        public DowntimeKindSelection(List<IHierarchyItem> types, List<IHierarchyItem> categories, List<IHierarchyItem> groups)
        {
            Types = types;
            Categories = categories;
            Groups = groups;
        }
    }
}
