/*
 * Combines a struct sort key By with a SortOrder direction and a CultureInfo.
 */
using System.Globalization;

namespace BRATAFEN.BL.Common.Classes
{
    public class SortingCriterion<T>
        where T : struct
    {
        public T By { get; set; }
        public SortOrder Order { get; set; }
        public CultureInfo Culture { get; set; }
    }
}
