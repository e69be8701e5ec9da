using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// A check-box column of a DBGrid.
    /// </summary>
    public class DBGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }
}
