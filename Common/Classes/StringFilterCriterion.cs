/*
 * Adds a StringFilterMethod Condition and a string Value to By, with Culture kept as a string
 * rather than a CultureInfo.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class StringFilterCriterion<T> : FilterCriterion<T>
        where T : struct, IConvertible
    {
        public StringFilterMethod Condition { get; set; }
        public string Value { get; set; }

        public string Culture { get; set; }
    }
}
