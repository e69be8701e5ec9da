/*
 * Maps each expense category of LossEnum to a display text: the constructor pairs all four values
 * with their texts, and GetString finds a value's index and returns the text stored at it.
 */
using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The texts of the expense categories.
    /// </summary>
    public class LossStringList : VStringList
    {
        public LossStringList()
        {
            Add("Material", LossEnum.LOE_MATERIAL);
            Add("Personnel", LossEnum.LOE_PERSONNEL);
            Add("Depreciation", LossEnum.LOE_DEPRECIATION);
            Add("Other expenses", LossEnum.LOE_OTHER_EXPENSES);
        }

        public string GetString(LossEnum value)
        {
            int index = FindIndex(o => (LossEnum)o == value);
            // A value that was never added yields an empty string.
            return index < 0 ? "" : Strings[index];
        }
    }
}
