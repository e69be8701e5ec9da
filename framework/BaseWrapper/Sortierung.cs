using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseWrapper
{
    /// <summary>
    /// The sort order a query returns its objects in: a list of keys (SortierungElement). With
    /// no keys the query keeps its own order.
    /// </summary>
    public class Sortierung : IDisposable
    {
        private List<SortierungElement> mElements = new List<SortierungElement>();

        public Sortierung()
        {
        }

        public Sortierung(Sortierung other)
        {
            if (other != null)
                mElements = new List<SortierungElement>(other.mElements);
        }

        public void SetSortierungElements(List<SortierungElement> elements)
        {
            mElements = elements == null ? new List<SortierungElement>() : new List<SortierungElement>(elements);
        }

        public List<SortierungElement> GetSortierungElements()
        {
            return new List<SortierungElement>(mElements);
        }

        /// <summary>
        /// Sorts items by the keys; value gives an item's value of a field by name.
        /// </summary>
        public List<T> Apply<T>(IEnumerable<T> items, Func<T, string, IComparable> value)
        {
            List<T> list = items.ToList();
            if (mElements.Count == 0)
                return list;
            IOrderedEnumerable<T> ordered = null;
            foreach (SortierungElement element in mElements)
            {
                SortierungElement key = element;
                Func<T, IComparable> selector = item => value(item, key.Field);
                if (ordered == null)
                    ordered = key.Ascending ? list.OrderBy(selector) : list.OrderByDescending(selector);
                else
                    ordered = key.Ascending ? ordered.ThenBy(selector) : ordered.ThenByDescending(selector);
            }
            return ordered.ToList();
        }

        public void Dispose()
        {
        }
    }
}
