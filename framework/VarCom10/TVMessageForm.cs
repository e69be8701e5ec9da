using System;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Shows errors to the user.
    /// </summary>
    public static class TVMessageForm
    {
        public static void ShowException(Exception e)
        {
            TVMessageDialog.MessageDlg(e.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
        }
    }
}
