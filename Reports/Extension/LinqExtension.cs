/*
 * Cuts a list down to its largest entries, by a descending key, plus one aggregated "others"
 * entry, so the result has at most topN items; the mapped variant also transforms the kept
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Reports.Extension
{
	public static class LinqExtension
	{
		public static List<T> TakeTopAndOthers<T, TKey>(
			this List<T> all,
			int topN,
			Func<T, TKey> orderer,
			Func<IEnumerable<T>, T> aggregateOthers)
		{
			// A list short enough is returned as the same instance, in its original order.
			if (all.Count <= topN)
				return all;

			var ordered = all.OrderByDescending(orderer);
			// Keeps the topN - 1 largest items and folds the rest into one; e.g. 10 items with
			// topN 4 give 3 items plus one aggregate. Union also drops duplicates by equality.
			return ordered.Take(topN - 1).Union(new List<T>(){
				aggregateOthers(ordered.Skip(topN - 1))
			}).ToList();
		}

		public static List<U> TakeTopAndOthersMapped<T, TKey, U>(
			this List<T> all,
			int topN,
			Func<T, U> transform,
			Func<T, TKey> orderer,
			Func<IEnumerable<T>, U> aggregateOthers)
		{
			if (all.Count <= topN)
				return all.Select(transform).ToList();

			var ordered = all.OrderByDescending(orderer);
			return ordered.Take(topN - 1).Select(transform).Union(new List<U>(){
				aggregateOthers(ordered.Skip(topN - 1))
			}).ToList();
		}
	}
}
