using System;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's message boxes.
    /// </summary>
    public static class TVMessageDialog
    {
        /// <summary>
        /// When set, answers each message in place of the user (text, buttons → answer); used
        /// where no one sits at the screen, as in the tests.
        /// </summary>
        public static Func<string, MessageBoxButtons, DialogResult> Responder;

        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext = 0)
        {
            if (Responder != null)
                return Responder(text, buttons);
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            return MessageBox.Show(owner, text, Application.ProductName, buttons, icon);
        }

        /// <summary>
        /// A message box whose default button is defaultButton.
        /// </summary>
        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            if (Responder != null)
                return Responder(text, buttons);
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            return MessageBox.Show(owner, text, Application.ProductName, buttons, icon, defaultButton);
        }

        public static void ShowMessage(string text)
        {
            MessageDlg(text, MessageBoxIcon.Information, MessageBoxButtons.OK, 0);
        }
    }
}
