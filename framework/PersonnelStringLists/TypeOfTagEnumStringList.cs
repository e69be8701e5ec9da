using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of the kinds of wage factors (TagEnum).
    /// </summary>
    public class TypeOfTagEnumStringList : VEnumStringList<TagEnum>
    {
        public TypeOfTagEnumStringList()
        {
            Add("Betrag", TagEnum.Amount);
            Add("Anzahl/Menge", TagEnum.Quantity);
            Add("Lohnsatz", TagEnum.Rate);
            Add("Prozentsatz", TagEnum.Percentage);
        }

        /// <summary>
        /// The text of tag ("" for a value without one).
        /// </summary>
        public string GetString(TagEnum tag)
        {
            int index = GetIndex(tag);
            return index < 0 ? "" : Strings[index];
        }
    }
}
