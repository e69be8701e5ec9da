using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Runs a state's print: takes the job the state builds (GetPrintCallback) and runs it,
    /// while the controller knows a print job is running.
    /// </summary>
    public class VPrintHelper
    {
        protected VState mState;
        protected VDocumentController mController;

        private ReportExportFormatEnum mFormat = ReportExportFormatEnum.Pdf;
        private bool mShowExport;
        private string mFileName = "";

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

        public virtual void Print()
        {
            VPrintCallback callback = mState.GetPrintCallback();
            if (callback == null)
                return;
            mController.SetPrintJobRunning(true);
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
    }
}
