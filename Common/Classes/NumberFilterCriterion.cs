/*
 * Adds a NumberFilterMethod Condition and a decimal Value to the inherited By field.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class NumberFilterCriterion<T> : FilterCriterion<T>
        where T : struct, IConvertible
    {
        public NumberFilterMethod Condition { get; set; }
        public decimal Value { get; set; }
    }
}
