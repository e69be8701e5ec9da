using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace VWE.Framework.Base.Data
{
    /// <summary>
    /// A binding list (the data source of a DBGrid) that can be sorted by a property: a click
    /// on a bound column's header sorts the rows by it, SortByProperty sorts by any property.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool mSorted;
        private ListSortDirection mDirection;
        private PropertyDescriptor mProperty;

        public SortableBindingList()
        {
        }

        public SortableBindingList(IEnumerable<T> items)
            : base(new List<T>(items ?? new T[0]))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return mSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return mDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return mProperty; }
        }

        protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            Comparison<T> compare = (a, b) => Comparer<object>.Default.Compare(Key(property.GetValue(a)), Key(property.GetValue(b)));
            items.Sort(direction == ListSortDirection.Ascending ? compare : (a, b) => compare(b, a));
            mProperty = property;
            mDirection = direction;
            mSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private static object Key(object value)
        {
            return value is IComparable ? value : (value == null ? "" : value.ToString());
        }

        protected override void RemoveSortCore()
        {
            mSorted = false;
            mProperty = null;
        }

        /// <summary>
        /// Sorts by the property of that name; a second call for the same property reverses
        /// the order.
        /// </summary>
        public void SortByProperty(string propertyName)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T))[propertyName];
            if (property == null)
                return;
            ListSortDirection direction = mSorted && mProperty == property && mDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            ApplySortCore(property, direction);
        }
    }
}
