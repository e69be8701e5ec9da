using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// Asks for the note given when ledger entries are rejected.
    /// </summary>
    public class TVFATransactionFromAccountingNoteDlg : TVForm
    {
        /// <summary>
        /// When set, answers in place of the user (the note, or null for Cancel); used where no
        /// one sits at the screen, as in the tests.
        /// </summary>
        public static System.Func<string> Responder;

        private readonly TVMemo mNoteMemo = new TVMemo { Dock = DockStyle.Fill };
        private string mNote = "";

        public TVFATransactionFromAccountingNoteDlg()
        {
            Text = "Note";
            Size = new Size(400, 220);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            CancelButton = cancel;
            Controls.Add(mNoteMemo);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Shows the dialog; OK takes the note typed.
        /// </summary>
        public new DialogResult Show()
        {
            if (Responder != null)
            {
                string answer = Responder();
                mNote = answer ?? "";
                return answer == null ? DialogResult.Cancel : DialogResult.OK;
            }
            DialogResult result = ShowDialog();
            mNote = mNoteMemo.Text;
            return result;
        }

        public string GetNote()
        {
            return mNote;
        }
    }
}
