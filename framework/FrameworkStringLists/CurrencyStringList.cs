using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// The currencies, for a combo box.
    /// </summary>
    public class CurrencyStringList : VStringList
    {
    }
}
