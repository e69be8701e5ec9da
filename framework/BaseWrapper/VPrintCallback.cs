using System;

namespace BaseWrapper
{
    /// <summary>
    /// A job that the business layer hands to the user interface (a print, an export, a batch
    /// run). Run() does the work and then raises EventFinish with the count of handled objects,
    /// or EventException when the work failed with a VException.
    /// </summary>
    public class VPrintCallback : IDisposable
    {
        private readonly Func<VPrintCallback, int> mWork;
        private volatile bool mStopped;

        public event FinishHandler EventFinish;

        /// <summary>
        /// The file the job wrote its output to (set by the work), or null.
        /// </summary>
        public string OutputFile { get; set; }
        public event ExceptionHandler EventException;

        /// <summary>
        /// Told by the work how far it is (see Progress).
        /// </summary>
        public event ProgressHandler EventProgress;

        public VPrintCallback(Func<VPrintCallback, int> work)
        {
            mWork = work;
        }

        /// <summary>
        /// For the jobs that do their work in DoWork.
        /// </summary>
        protected VPrintCallback()
        {
        }

        /// <summary>
        /// The work of a job made without a work function; returns the count of handled objects.
        /// </summary>
        protected virtual int DoWork()
        {
            return 0;
        }

        /// <summary>
        /// Does the work; returns the count of handled objects (0 after a failure).
        /// </summary>
        public int Run()
        {
            int count;
            try
            {
                count = mWork != null ? mWork(this) : DoWork();
            }
            catch (VException e)
            {
                if (EventException == null)
                    throw;
                EventException(e);
                return 0;
            }
            if (EventFinish != null)
                EventFinish(count);
            return count;
        }

        /// <summary>
        /// Asks a running job to stop; the work looks at IsStopped between its steps.
        /// </summary>
        public void Stop()
        {
            mStopped = true;
        }

        public bool IsStopped()
        {
            return mStopped;
        }

        /// <summary>
        /// The work has done position of its count objects.
        /// </summary>
        public void Progress(int position, int count)
        {
            if (EventProgress != null)
                EventProgress(position, count);
        }

        public virtual void Dispose()
        {
        }
    }
}
