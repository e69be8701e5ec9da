using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The tax brackets (Steuerklassen I to VI) with their numbers.
    /// </summary>
    public class TaxBracketStringList : VStringList
    {
        public TaxBracketStringList()
        {
            string[] texts = { "I", "II", "III", "IV", "V", "VI" };
            for (int i = 0; i < texts.Length; i++)
                Add("Steuerklasse " + texts[i], i + 1);
        }

        /// <summary>
        /// The index of tax bracket tb, or -1 (no bracket).
        /// </summary>
        public int IndexOfTb(int tb)
        {
            return FindIndex(o => (int)o == tb);
        }

        /// <summary>
        /// The tax bracket at index.
        /// </summary>
        public int GetTb(int index)
        {
            return (int)GetObjectAt(index);
        }
    }
}
