/*
 * Pre-seeds two dictionaries keyed by ProdPlace id, setting a null status and HasMdt false for
 * each id given, so later lookups of any listed id will not miss.
 */
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    public class ProdPlaceAndMdtStatus
    {
        public Dictionary<int, ProdPlaceStatus> ProdPlaceStatus { get; } = new Dictionary<int, ProdPlaceStatus>();
        public Dictionary<int, bool> HasMdt { get; } = new Dictionary<int, bool>();
        public ProdPlaceAndMdtStatus(List<int> prodplaceIds)
        {
            // A null list throws in Any(), and a duplicate id makes Add throw.
            if (!prodplaceIds.Any())
            {
                return;
            }

            foreach (var p in prodplaceIds)
            {
                ProdPlaceStatus.Add(p, null);
                HasMdt.Add(p, false);
            }

        }
    }
}
