/*
 * Adds a BooleanFilterMethod Condition to the inherited By field.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class BooleanFilterCriterion<T> : FilterCriterion<T>
        where T : struct, IConvertible
    {
        public BooleanFilterMethod Condition { get; set; }
    }
}
