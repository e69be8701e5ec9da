using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// A search of the business layer run as a job (VPrintCallback): Run() fetches the objects
    /// one by one until the query is done or Stop() was called; GetObjects() holds what was
    /// found.
    /// </summary>
    public class BoCallback<T> : VPrintCallback
    {
        private readonly Func<IEnumerable<T>> mQuery;
        private readonly List<T> mObjects = new List<T>();

        public BoCallback(Func<IEnumerable<T>> query)
        {
            mQuery = query;
        }

        protected override int DoWork()
        {
            mObjects.Clear();
            foreach (T bo in mQuery())
            {
                if (IsStopped())
                    break;
                mObjects.Add(bo);
            }
            return mObjects.Count;
        }

        public List<T> GetObjects()
        {
            return mObjects;
        }
    }
}
