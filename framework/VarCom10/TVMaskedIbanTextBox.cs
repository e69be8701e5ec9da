using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// An edit for an IBAN with an input mask (groups of four); a required box shows
    /// RequiredColor while it is empty.
    /// </summary>
    public class TVMaskedIbanTextBox : MaskedTextBox
    {
        private bool mRequired;

        public Color RequiredColor { get; set; } = SystemColors.Info;

        public bool Required
        {
            get { return mRequired; }
            set
            {
                mRequired = value;
                ShowRequired();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ShowRequired();
            base.OnTextChanged(e);
        }

        private void ShowRequired()
        {
            BackColor = mRequired && Text.Trim().Length == 0 ? RequiredColor : SystemColors.Window;
        }
    }
}
