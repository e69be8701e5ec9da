using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of ChurchTaxEnum (code and denomination).
    /// </summary>
    public class ChurchTaxEnumStringList : VEnumStringList<ChurchTaxEnum>
    {
        public ChurchTaxEnumStringList()
        {
            Add("-- keine Kirchensteuer", ChurchTaxEnum.None);
            Add("ev - evangelisch", ChurchTaxEnum.Ev);
            Add("rk - römisch-katholisch", ChurchTaxEnum.Rk);
            Add("ak - altkatholisch", ChurchTaxEnum.Ak);
            Add("lt - evangelisch-lutherisch", ChurchTaxEnum.Lt);
            Add("rf - evangelisch-reformiert", ChurchTaxEnum.Rf);
            Add("fr - französisch-reformiert", ChurchTaxEnum.Fr);
            Add("is - israelitisch", ChurchTaxEnum.Is);
            Add("jd - jüdisch", ChurchTaxEnum.Jd);
        }

        /// <summary>
        /// The value whose text is text (as a combo box shows it); a text that is not in the
        /// list throws an InternalException.
        /// </summary>
        public ChurchTaxEnum GetEnum(string text)
        {
            return GetEnum(Strings.IndexOf(text));
        }
    }
}
