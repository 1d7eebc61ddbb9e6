/*
 * Base for filter criteria: By holds a convertible struct key, and FieldName is overridable.
 */
using System;

namespace BRATAFEN.BL.Common.Classes
{
    public class FilterCriterion<T>
        where T : struct, IConvertible
    {
        public T By { get; set; }

        protected virtual string FieldName { get; }
    }
}
