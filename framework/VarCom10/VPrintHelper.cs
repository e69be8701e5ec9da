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

        public VPrintHelper(VState state, VDocumentController controller)
        {
            mState = state;
            mController = controller;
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
