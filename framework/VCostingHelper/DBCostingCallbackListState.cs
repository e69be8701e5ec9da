using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;

namespace VCostingHelper
{
    /// <summary>
    /// A costing list bound to a DBGrid whose rows a load job (GetCallback) fetches; the job
    /// runs in the background while the document stays usable, so that it can be stopped
    /// (StopCallback; IsCallbackRunning while it runs). Saving can be told not to ask first
    /// (SetAskSave), deleting asks once for all selected rows (ShouldDelete).
    /// </summary>
    public abstract class DBCostingCallbackListState<T, C, D> : DBListState<T, D>
        where T : class
        where C : VListCallback<T>
    {
        protected bool mAskSave = true;
        private C mCallback;

        protected DBCostingCallbackListState(VDocumentController controller, DBGrid grid)
            : base(controller, grid)
        {
        }

        /// <summary>
        /// The job that fetches the rows for the current filter.
        /// </summary>
        public abstract C GetCallback();

        /// <summary>
        /// Runs the load job in the background and waits for it, handling the user's input
        /// meanwhile; an error of the business layer is shown and the rows fetched until then
        /// (or until the job was stopped) stay.
        /// </summary>
        public override SortableBindingList<T> GetBos()
        {
            StopCallback();
            C callback = GetCallback();
            if (callback == null)
                return new SortableBindingList<T>();
            Exception error = null;
            mCallback = callback;
            try
            {
                mDocumentController.UpdateActions();
                Thread worker = new Thread(() =>
                {
                    try
                    {
                        callback.Run();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                }) { IsBackground = true, Name = "Load " + GetId() };
                worker.Start();
                while (!worker.Join(20))
                    Application.DoEvents();
            }
            finally
            {
                mCallback = null;
            }
            if (error is VException)
                LoadExceptionHandler((VException)error);
            else if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return new SortableBindingList<T>(callback.GetResults());
        }

        /// <summary>
        /// Whether a load job is running.
        /// </summary>
        public bool IsCallbackRunning()
        {
            return mCallback != null;
        }

        /// <summary>
        /// Asks a running load job to stop.
        /// </summary>
        public void StopCallback()
        {
            if (mCallback != null)
                mCallback.Stop();
        }

        /// <summary>
        /// Whether leaving the state asks before pending changes are saved.
        /// </summary>
        public void SetAskSave(bool askSave)
        {
            mAskSave = askSave;
        }

        public override bool ShouldSave()
        {
            if (!mAskSave)
                return IsChanged() && IsSaveable();
            return base.ShouldSave();
        }

        /// <summary>
        /// Asks whether the selected rows are to be deleted.
        /// </summary>
        public bool ShouldDelete()
        {
            return TVMessageDialog.MessageDlg("Delete the selected entries?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes;
        }

        /// <summary>
        /// Sorts the rows by the property (for a column that shows a text derived from it); a
        /// second call reverses the order.
        /// </summary>
        public void SortGridColumn(int column, string propertyName)
        {
            if (mBos == null)
                return;
            mBos.SortByProperty(propertyName);
            if (mGrid != null && column >= 0 && column < mGrid.Columns.Count)
                mGrid.Columns[column].HeaderCell.SortGlyphDirection = ((System.ComponentModel.IBindingList)mBos).SortDirection == System.ComponentModel.ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }
    }
}
