// Stand-in for the DevExpress reporting renderer (plain stand-in): the list behind its collections of labels, axes,
// series, points, controls, bindings, styles, fields and components.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress
{
    /// <summary>
    /// Items in the order added. Adding null or an instance that is already there does nothing.
    /// </summary>
    public class StandInCollection<T> : IEnumerable<T>
    {
        protected List<T> Items { get; } = new List<T>();

        public int Count => Items.Count;

        public void Add(T item)
        {
            if (item != null && !Items.Contains(item)) Items.Add(item);
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items) Add(item);
        }

        internal void Clear() => Items.Clear();

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
