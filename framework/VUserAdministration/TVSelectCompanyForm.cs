using VarCom10;

namespace VUserAdministration
{
    /// <summary>
    /// The choice of one of the companies the user may work in.
    /// </summary>
    public class TVSelectCompanyForm : TVSelectListForm
    {
    }
}
