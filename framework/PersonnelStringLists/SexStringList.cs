/*
 * Pairs the three sex values (male, female and diverse) with their German display texts, in that
 * order.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of SexEnum.
    /// </summary>
    public class SexStringList : VEnumStringList<SexEnum>
    {
        public SexStringList()
        {
            Add("männlich", SexEnum.sexMale);
            Add("weiblich", SexEnum.sexFemale);
            Add("divers", SexEnum.sexDiverse);
        }
    }
}
