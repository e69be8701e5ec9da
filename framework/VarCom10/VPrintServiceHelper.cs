using System.IO;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Hands a state's report to the reporting service (GetPrintServiceCallback) while the
    /// controller knows a print job is running.
    /// </summary>
    public class VPrintServiceHelper
    {
        protected VState mState;
        protected VDocumentController mController;

        public VPrintServiceHelper(VState state, VDocumentController controller)
        {
            mState = state;
            mController = controller;
        }

        /// <summary>
        /// The kind of job the reporting service is asked for.
        /// </summary>
        public string GetServiceType()
        {
            return "Report";
        }

        /// <summary>
        /// The file the reporting service takes a text export from: in the service's folder
        /// below the output folder.
        /// </summary>
        public string GetFileName()
        {
            string folder = Path.Combine(DataStore.GetOutputFolder(), "printservice");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, mState.GetId() + ".txt");
        }

        public virtual void Send()
        {
            VPrintServiceCallback callback = mState.GetPrintServiceCallback();
            if (callback == null)
                return;
            mController.SetPrintJobRunning(true);
            mController.UpdateActions();
            try
            {
                callback.Run();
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
