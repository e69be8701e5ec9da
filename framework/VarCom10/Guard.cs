using System;

namespace VarCom10
{
    /// <summary>
    /// Holds the document controller in update mode for its lifetime: while code fills the
    /// controls, the change handlers ask IsInUpdate() and ignore what they see.
    /// </summary>
    public class Guard : IDisposable
    {
        private VDocumentController mController;

        public Guard(VDocumentController controller)
        {
            mController = controller;
            if (mController != null)
                mController.BeginUpdate();
        }

        public void Dispose()
        {
            if (mController != null)
                mController.EndUpdate();
            mController = null;
        }
    }
}
