using System;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Shows the wait cursor for its lifetime.
    /// </summary>
    public class VWaitCursor : IDisposable
    {
        private readonly Cursor mOld;

        public VWaitCursor()
        {
            mOld = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = mOld;
        }
    }
}
