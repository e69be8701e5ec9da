using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A list state whose objects come from a search job of the business layer (GetCallback):
    /// Load runs it, the Stop action stops it (StopCallback), Finished follows when the rows
    /// are shown.
    /// </summary>
    public abstract class NewCallbackListState<T, C, D> : VNewListState<T, D> where C : BoCallback<T>
    {
        private C mCallback;
        private bool mRunning;

        protected NewCallbackListState(VDocumentController controller)
            : base(controller)
        {
        }

        /// <summary>
        /// The search job that fetches the objects of the list; null fetches none.
        /// </summary>
        public abstract C GetCallback();

        public override List<T> GetBos()
        {
            StopCallback();
            mCallback = GetCallback();
            if (mCallback == null)
                return new List<T>();
            mRunning = true;
            mDocumentController.UpdateActions();
            try
            {
                mCallback.Run();
            }
            finally
            {
                mRunning = false;
            }
            return new List<T>(mCallback.GetObjects());
        }

        public override void Load()
        {
            base.Load();
            Finished();
        }

        /// <summary>
        /// The rows of the search are shown.
        /// </summary>
        public virtual void Finished()
        {
            mDocumentController.UpdateActions();
        }

        public void StopCallback()
        {
            if (mCallback != null)
                mCallback.Stop();
        }

        /// <summary>
        /// Whether a search is running (and may be stopped).
        /// </summary>
        public bool IsStopActionEnabled()
        {
            return mRunning;
        }
    }
}
