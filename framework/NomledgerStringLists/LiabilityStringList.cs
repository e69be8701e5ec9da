/*
 * Pairs each liability category with its display text and finds the text for a category.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the liability categories.
    /// </summary>
    public class LiabilityStringList : VStringList
    {
        public LiabilityStringList()
        {
            Add("Equity", LiabilityEnum.LIE_EQUITY);
            Add("Long-term liabilities", LiabilityEnum.LIE_LONG_TERM);
            Add("Short-term liabilities", LiabilityEnum.LIE_SHORT_TERM);
        }

        public string GetString(LiabilityEnum value)
        {
            // Each stored object is cast to LiabilityEnum and compared with value.
            int index = FindIndex(o => (LiabilityEnum)o == value);
            // A category not in the list gives an empty string.
            return index < 0 ? "" : Strings[index];
        }
    }
}
