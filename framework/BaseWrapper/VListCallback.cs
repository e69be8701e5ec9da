using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A job that loads the rows of a list: Run() fetches them (stopping between two rows
    /// when Stop() was asked) and GetResults() gives those fetched.
    /// </summary>
    public class VListCallback<T> : VPrintCallback
    {
        private readonly List<T> mResults = new List<T>();
        private readonly Func<IEnumerable<T>> mFetch;

        public VListCallback(Func<IEnumerable<T>> fetch)
            : base(self => ((VListCallback<T>)self).Collect())
        {
            mFetch = fetch;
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
            return mResults.Count;
        }

        public List<T> GetResults()
        {
            return new List<T>(mResults);
        }
    }
}
