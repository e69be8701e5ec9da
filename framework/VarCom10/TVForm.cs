using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A form of the program: documents and dialogs. ID names it for the translator.
    /// </summary>
    public class TVForm : Form
    {
        public string ID { get; set; }
    }
}
