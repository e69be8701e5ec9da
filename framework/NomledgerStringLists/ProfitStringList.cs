/*
 * Maps each revenue category of ProfitEnum to a display text: the constructor pairs both values
 * with their texts, and GetString returns a value's text.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the revenue categories.
    /// </summary>
    public class ProfitStringList : VStringList
    {
        public ProfitStringList()
        {
            Add("Sales", ProfitEnum.PE_SALES);
            Add("Other income", ProfitEnum.PE_OTHER_INCOME);
        }

        public string GetString(ProfitEnum value)
        {
            int index = FindIndex(o => (ProfitEnum)o == value);
            // A value that was never added yields an empty string.
            return index < 0 ? "" : Strings[index];
        }
    }
}
