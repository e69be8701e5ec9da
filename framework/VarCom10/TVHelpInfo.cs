using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Names the help file and page of a form; an invisible control of its form.
    /// </summary>
    public class TVHelpInfo : UserControl
    {
        public TVHelpInfo()
        {
            Visible = false;
        }

        public TVHelpInfo(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BorderStyle BorderStyle { get; set; }

        public string HelpFile { get; set; }

        public string HelpPage { get; set; }
    }
}
