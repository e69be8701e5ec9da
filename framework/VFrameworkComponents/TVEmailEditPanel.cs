using System.Diagnostics;
using VarCom10;

namespace VFrameworkComponents
{
    /// <summary>
    /// An e-mail address; the button writes a mail to it with the system's mail program.
    /// </summary>
    public class TVEmailEditPanel : TVEditPanel
    {
        protected override void ButtonClicked()
        {
            base.ButtonClicked();
            if (!string.IsNullOrEmpty(Text))
                Process.Start("mailto:" + Text);
        }
    }
}
