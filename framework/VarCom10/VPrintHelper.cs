using System;
using System.Globalization;
using System.Threading;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Runs a state's print: takes the job the state builds (GetPrintCallback) and runs it,
    /// while the controller knows a print job is running. A helper set to run in the
    /// background (SetRunInBackground) runs the job on a thread of its own: the document shows
    /// its progress, the user may stop it (Stop), and its errors and its end come back to the
    /// document's thread.
    /// </summary>
    public class VPrintHelper
    {
        protected VState mState;
        protected VDocumentController mController;

        private ReportExportFormatEnum mFormat = ReportExportFormatEnum.Pdf;
        private bool mShowExport;
        private string mFileName = "";
        private bool mInBackground;
        private VPrintCallback mRunning;

        public VPrintHelper(VState state, VDocumentController controller)
        {
            mState = state;
            mController = controller;
        }

        /// <summary>
        /// The regional settings (culture) saved last, which text exports are written in.
        /// </summary>
        public static CultureInfo RegionalSettings { get; private set; }

        /// <summary>
        /// Keeps the current regional settings for the text exports that follow.
        /// </summary>
        public static void SaveRegionalSettings()
        {
            RegionalSettings = CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// The format the next print is exported in; show tells whether the export is to be
        /// shown to the user afterwards.
        /// </summary>
        public void ChangeReportExportFormat(ReportExportFormatEnum format, bool show = false)
        {
            mFormat = format;
            mShowExport = show;
        }

        public ReportExportFormatEnum GetReportExportFormat()
        {
            return mFormat;
        }

        public bool IsShowExport()
        {
            return mShowExport;
        }

        /// <summary>
        /// The file the next print is written to; empty lets the report choose one.
        /// </summary>
        public void SetFileName(string fileName)
        {
            mFileName = fileName ?? "";
        }

        public string GetFileName()
        {
            return mFileName;
        }

        /// <summary>
        /// Whether the jobs run in the background (see the class).
        /// </summary>
        public void SetRunInBackground(bool inBackground)
        {
            mInBackground = inBackground;
        }

        /// <summary>
        /// Whether a job started in the background has not ended yet.
        /// </summary>
        public bool IsRunning()
        {
            return mRunning != null;
        }

        /// <summary>
        /// Asks the job running in the background to stop after the object it works on.
        /// </summary>
        public void Stop()
        {
            VPrintCallback running = mRunning;
            if (running != null)
                running.Stop();
        }

        public virtual void Print()
        {
            if (mRunning != null)
                return;
            VPrintCallback callback = mState.GetPrintCallback();
            if (callback == null)
                return;
            mController.SetPrintJobRunning(true);
            if (mInBackground)
            {
                RunInBackground(callback);
                return;
            }
            mController.UpdateActions();
            try
            {
                callback.Run();
            }
            catch (VException e)
            {
                mController.ShowException(e);
            }
            finally
            {
                callback.Dispose();
                mController.SetPrintJobRunning(false);
                mController.UpdateActions();
            }
        }
    
        private void RunInBackground(VPrintCallback callback)
        {
            TVDocument document = mController.GetVDocument();
            mRunning = callback;
            mController.UpdateActions();
            callback.EventException += e => OnDocument(document, () => mController.ShowException(e), false);
            // the job waits until the document has shown how far it is
            callback.EventProgress += (position, count) => OnDocument(document, () => document.ShowPrintProgress(position, count), true);
            Thread worker = new Thread(() =>
            {
                Exception error = null;
                try
                {
                    callback.Run();
                }
                catch (Exception e)
                {
                    error = e;
                }
                OnDocument(document, () => Finished(callback, error), false);
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// Runs action on the document's thread (wait: before going on); nothing when the
        /// document was closed meanwhile.
        /// </summary>
        private static void OnDocument(TVDocument document, Action action, bool wait)
        {
            try
            {
                if (wait)
                    document.Invoke(action);
                else
                    document.BeginInvoke(action);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void Finished(VPrintCallback callback, Exception error)
        {
            mRunning = null;
            callback.Dispose();
            mController.SetPrintJobRunning(false);
            mController.GetVDocument().ShowPrintProgress(0, 0);
            if (error != null)
                mController.ShowException(error);
            mController.UpdateActions();
        }
    }
}
