using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A one-line edit. A required edit shows RequiredColor while it is empty; IsChanged tells
    /// whether the user typed since the text was last set by code.
    /// </summary>
    public class TVEdit : TextBox
    {
        private bool mRequired;
        private bool mChanged;
        private bool mSetting;
        private Color mNormalColor = SystemColors.Window;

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

        public override string Text
        {
            get { return base.Text; }
            set
            {
                mSetting = true;
                try
                {
                    base.Text = value;
                }
                finally
                {
                    mSetting = false;
                }
                mChanged = false;
            }
        }

        /// <summary>
        /// Puts the input focus into the edit.
        /// </summary>
        public void SetFocus()
        {
            Focus();
        }

        public bool IsChanged()
        {
            return mChanged;
        }

        /// <summary>
        /// The text counts as unchanged from now on.
        /// </summary>
        public void ResetChanged()
        {
            mChanged = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!mSetting)
                mChanged = true;
            ShowRequired();
            base.OnTextChanged(e);
        }

        private void ShowRequired()
        {
            BackColor = mRequired && TextLength == 0 ? RequiredColor : mNormalColor;
        }
    }
}
