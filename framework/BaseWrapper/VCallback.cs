using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// The result of a query that hands its objects over one by one (PopFront) so that a list
    /// can show them as they come and the user can stop (Stop). MaxHits limits the count.
    /// </summary>
    public class VCallback<T> : System.IDisposable where T : class
    {
        private readonly Queue<T> mPending;
        private bool mStopped;

        public VCallback(IEnumerable<T> results, int maxHits)
        {
            mPending = new Queue<T>();
            foreach (T result in results)
            {
                if (maxHits > 0 && mPending.Count >= maxHits)
                {
                    HitLimitReached = true;
                    break;
                }
                mPending.Enqueue(result);
            }
        }

        /// <summary>
        /// There were more objects than MaxHits.
        /// </summary>
        public bool HitLimitReached { get; private set; }

        /// <summary>
        /// The next object, or null when all were handed over or the query was stopped.
        /// </summary>
        public T PopFront()
        {
            return mStopped || mPending.Count == 0 ? null : mPending.Dequeue();
        }

        public bool IsFinished()
        {
            return mStopped || mPending.Count == 0;
        }

        public void Stop()
        {
            mStopped = true;
        }

        public void Dispose()
        {
            mPending.Clear();
        }
    }
}
