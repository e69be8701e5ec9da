using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseWrapper
{
    /// <summary>
    /// A job that loads the rows of a list: Run() fetches them (stopping between two rows
    /// when Stop() was asked) and GetResults() gives those fetched, in the order given.
    /// </summary>
    public class VListCallback<T> : VPrintCallback
    {
        private readonly List<T> mResults = new List<T>();
        private readonly Func<IEnumerable<T>> mFetch;
        private readonly Func<IEnumerable<T>, IEnumerable<T>> mOrder;

        public VListCallback(Func<IEnumerable<T>> fetch, Func<IEnumerable<T>, IEnumerable<T>> order = null)
            : base(self => ((VListCallback<T>)self).Collect())
        {
            mFetch = fetch;
            mOrder = order;
        }

        private int Collect()
        {
            mResults.Clear();
            foreach (T item in mFetch())
            {
                if (IsStopped())
                    break;
                mResults.Add(item);
            }
            if (mOrder != null)
            {
                List<T> ordered = mOrder(mResults).ToList();
                mResults.Clear();
                mResults.AddRange(ordered);
            }
            return mResults.Count;
        }

        public List<T> GetResults()
        {
            return new List<T>(mResults);
        }
    }
}
