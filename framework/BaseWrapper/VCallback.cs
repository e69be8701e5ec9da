using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace BaseWrapper
{
    /// <summary>
    /// The result of a query that hands its objects over one by one (PopFront) so that a list
    /// can show them as they come and the user can stop (Stop). MaxHits limits the count.
    /// A query given as a search runs in the background: it hands each object found to Add and
    /// looks at IsStopped between them; PopFront waits for the next one.
    /// </summary>
    public class VCallback<T> : System.IDisposable where T : class
    {
        private readonly Queue<T> mPending;
        private readonly object mLock = new object();
        private readonly int mMaxHits;
        private readonly bool mBackground;
        private volatile bool mStopped;
        private bool mSearching;
        private int mAdded;
        private Exception mError;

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
        /// Runs search in the background; it hands the objects it finds to Add.
        /// </summary>
        public VCallback(int maxHits, Action<VCallback<T>> search)
        {
            mPending = new Queue<T>();
            mMaxHits = maxHits;
            mBackground = true;
            mSearching = true;
            Thread worker = new Thread(() =>
            {
                try
                {
                    search(this);
                }
                catch (Exception e)
                {
                    mError = e;
                }
                finally
                {
                    lock (mLock)
                    {
                        mSearching = false;
                        Monitor.PulseAll(mLock);
                    }
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// There were more objects than MaxHits.
        /// </summary>
        public bool HitLimitReached { get; private set; }

        /// <summary>
        /// The objects come from a search running in the background.
        /// </summary>
        public bool IsBackgroundSearch
        {
            get { return mBackground; }
        }

        /// <summary>
        /// The search hands over an object it found; false when no more are wanted (the query
        /// was stopped or has MaxHits objects).
        /// </summary>
        public bool Add(T result)
        {
            lock (mLock)
            {
                if (mStopped)
                    return false;
                if (mMaxHits > 0 && mAdded >= mMaxHits)
                {
                    HitLimitReached = true;
                    return false;
                }
                mPending.Enqueue(result);
                mAdded++;
                Monitor.PulseAll(mLock);
                return true;
            }
        }

        /// <summary>
        /// Whether PopFront answers at once: an object is there, or the search ended or was
        /// stopped.
        /// </summary>
        public bool IsReady()
        {
            lock (mLock)
                return mStopped || mPending.Count > 0 || !mSearching;
        }

        /// <summary>
        /// The next object, or null when all were handed over or the query was stopped; waits
        /// while the search is still looking. An error of the search is thrown here.
        /// </summary>
        public T PopFront()
        {
            lock (mLock)
            {
                while (!mStopped && mPending.Count == 0 && mSearching)
                    Monitor.Wait(mLock);
                if (mStopped)
                    return null;
                if (mPending.Count > 0)
                    return mPending.Dequeue();
            }
            if (mError != null)
            {
                Exception error = mError;
                mError = null;
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return null;
        }

        public bool IsFinished()
        {
            lock (mLock)
                return mStopped || (mPending.Count == 0 && !mSearching);
        }

        public void Stop()
        {
            lock (mLock)
            {
                mStopped = true;
                Monitor.PulseAll(mLock);
            }
        }

        /// <summary>
        /// Whether the query was stopped; the search looks at it between its objects.
        /// </summary>
        public bool IsStopped()
        {
            return mStopped;
        }

        public void Dispose()
        {
            Stop();
            lock (mLock)
                mPending.Clear();
        }
    }
}
