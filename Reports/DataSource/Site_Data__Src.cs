/*
 * Treats a site as a machine-style data source fixed to the Site entity type. It narrows the
 * inherited filter to the site's own id. Its report sections are new objects built around this
 * instance on every read, so each access recomputes rather than caches.
 */
using ASLClient.Entities;

using BRATAFEN.BL.Common.Classes;

using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BRATAFEN.BL.Reports.DataSource
{
    public class Site_Data__Src : Machine_Data__Src
    {
        public Site_Data__Src(SingleDataSource singleDataSource, int id) : base(singleDataSource, id, EntityType.Site)
        {
            
        }

        /// <summary>
        /// Filters on this instance's own id while its entity type is Site, and on an empty list
        /// for any other type.
        /// </summary>
        protected override List<int> GetIdsForFilter()
        {            
            switch (entityType)
            {
                case EntityType.Site:
                    return new List<int>() { Get_Id() };
                default:
                    return new List<int>();
            }
        }

        /// <summary>
        /// Each of these three properties builds a new wrapper around this instance on every read.
        /// </summary>
        public Site_Time_Distribution__Src Site_Time_Distribution { get { return new Site_Time_Distribution__Src(this); } }
        public Site_OEE_Data__Src Site_OEE_Data { get { return new Site_OEE_Data__Src(this); } }
        public Site_Losses_Data__Src Site_Losses_Data { get { return new Site_Losses_Data__Src(this); } }     
        /// <summary>
        /// Falls back to looking up the site by id when no name is set.
        /// </summary>
        public string Site_Name { get { return Name ?? singleDataSource.GetSiteById(Get_Id()).Name; } }
        public string Site_Color { get { return MachineColor; } }
        public bool IsUnitDesignationUsed { get { return singleDataSource.IsUnitDesignationUsed; } }
        public Site_Produced_Amount_Distribution__Src Site_Produced_Amount_Distribution { get { return new Site_Produced_Amount_Distribution__Src(this); } }
        /// <summary>
        /// Fetches the site-level occasions on every read; when the source returns null, so does
        /// this property, not an empty list.
        /// </summary>
        public List<Site_Downtime_Data__Src> Site_DowntimeOccasions
        {
            get
            {
                var dtos = singleDataSource.GetDtos(EntityType.Site);
                return dtos?.Select(d => new Site_Downtime_Data__Src(d))?.ToList();
            }
        }      
    }
}
