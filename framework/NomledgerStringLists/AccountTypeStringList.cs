/*
 * Maps each account type to its display text and finds the text for a type.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the account types.
    /// </summary>
    public class AccountTypeStringList : VStringList
    {
        public AccountTypeStringList()
        {
            Add("Asset", AccountTypeEnum.ATE_ASSET);
            Add("Liability", AccountTypeEnum.ATE_LIABILITY);
            // The profit type is shown as Revenue and the loss type as Expense.
            Add("Revenue", AccountTypeEnum.ATE_PROFIT);
            Add("Expense", AccountTypeEnum.ATE_LOSS);
        }

        public string GetString(AccountTypeEnum value)
        {
            int index = FindIndex(o => (AccountTypeEnum)o == value);
            // A type not in the list gives an empty string.
            return index < 0 ? "" : Strings[index];
        }
    }
}
