using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Extensions
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// Weighted mean of a KPI. A null KPI adds nothing to the numerator but its weight still
        /// counts; a null or empty source gives null.
        /// </summary>
        public static double? AverageKpiWeightedBy<T>(this IEnumerable<T> source, Func<T, double?> getKpi, Func<T, double> getWeight)
        {
            if (source == null || !source.Any())
            {
                return null;
            }

            double totalWeight = source.Sum(getWeight);
            double? numerator = source.Sum(item => getWeight(item) * getKpi(item));
            return numerator?.SafeDivisionWhenZero(totalWeight);
        }

        public static TimeSpan SumTimeSpans<T>(this IEnumerable<T> source, Func<T, TimeSpan> selector)
        {
            return source.Aggregate(TimeSpan.Zero, (sum, item) => sum + selector(item));
        }

        /// <summary>
        /// Runs the action on the object and returns the object, so calls can be chained.
        /// </summary>
        public static T Also<T>(this T self, Action<T> action)
        {
            action(self);
            return self;
        }

        /// <summary>
        /// Reads a public property by name; null when there is no such property.
        /// </summary>
        public static object GetPropertyValue(this object source, string propertyName)
        {
            return source.GetType().GetProperty(propertyName)?.GetValue(source);
        }
    }
}
