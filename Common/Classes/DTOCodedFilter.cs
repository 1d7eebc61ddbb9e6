/*
 * Extends the base filter with downtime-type criteria: one included type id, one excluded type id,
 * a list of type ids and two flags. IsFilterUsed reports whether any base criterion or any of
 * these type criteria is set. Clone builds a new instance that carries the listed base fields and
 * the type fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    public class DTOCodedFilter : DTOFilter
    {
        public DTOCodedFilter() : base()
        {
        }

        public DTOCodedFilter(int maxCount) : base(maxCount)
        {
        }

        public int? DTTypeId { get; set; }
        public bool AllDTTypes { get; set; }
        public bool IsInclude { get; set; }
        public int? ExcludeDTTypeId { get; set; }
        public List<int> FilteredDttypeIds { get; set; }

        /// <summary>
        /// Returns true when the base already reports a filter in use, or when DTTypeId,
        /// ExcludeDTTypeId or a non-empty FilteredDttypeIds is set. AllDTTypes and IsInclude are
        /// not checked here.
        /// </summary>
        public override bool IsFilterUsed()
        {
            if (!base.IsFilterUsed())
            {
                if (!DTTypeId.HasValue)
                {
                    if (FilteredDttypeIds == null || !FilteredDttypeIds.Any())
                    {
                        if (!ExcludeDTTypeId.HasValue)
                        {
                            return false;
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// FilteredDttypeIds is copied into a new list, so changes to the clone's list leave the
        /// original untouched; a null list stays null.
        /// </summary>
        public DTOCodedFilter Clone()
        {
            return new DTOCodedFilter
            {
                MaxCount = this.MaxCount,
                DtFrom = this.DtFrom,
                DtTo = this.DtTo,
                OSId = this.OSId,
                PPId = this.PPId,
                LongerThan = this.LongerThan,
                ShorterThan = this.ShorterThan,
                ExcludeShortStops = this.ExcludeShortStops,
                CS1 = this.CS1,
                CS2 = this.CS2,
                CS3 = this.CS3,
                CS4 = this.CS4,
                CS5 = this.CS5,
                CS6 = this.CS6,
                DTTypeId = this.DTTypeId,
                AllDTTypes = this.AllDTTypes,
                IsInclude = this.IsInclude,
                ExcludeDTTypeId = this.ExcludeDTTypeId,
                FilteredDttypeIds = this.FilteredDttypeIds?.ToList()
            };
        }
    }
}
