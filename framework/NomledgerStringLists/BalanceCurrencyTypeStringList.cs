using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the currencies balances are shown in.
    /// </summary>
    public class BalanceCurrencyTypeStringList : VStringList
    {
        public BalanceCurrencyTypeStringList()
        {
            Add("Base currency");
            Add("Company currency");
        }
    }
}
