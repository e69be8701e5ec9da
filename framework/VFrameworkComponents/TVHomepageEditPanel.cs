using System.Diagnostics;
using VarCom10;

namespace VFrameworkComponents
{
    /// <summary>
    /// A homepage address; the button opens it with the system's web browser.
    /// </summary>
    public class TVHomepageEditPanel : TVEditPanel
    {
        protected override void ButtonClicked()
        {
            base.ButtonClicked();
            if (string.IsNullOrEmpty(Text))
                return;
            Process.Start(Text.Contains("://") ? Text : "http://" + Text);
        }
    }
}
