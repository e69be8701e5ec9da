/*
 * Pairs each KPIForumlaUnitIdlEnum value with its display text, indexed in Add order. GetString
 * and GetIndex look up by value; GetEnum looks up by position.
 */
using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    /// <summary>
    /// The texts of the units of key figures.
    /// </summary>
    public class KPIForumlaUnitIdlEnumStringList : VStringList
    {
        public KPIForumlaUnitIdlEnumStringList()
        {
            Add("Value", KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_REAL);
            Add("Amount", KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_AMOUNT);
            Add("Days", KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_NUMBER);
            Add("Percent", KPIForumlaUnitIdlEnum.K_P_I_FORUMLA_UNIT_IDL_PERCENT);
        }

        public string GetString(KPIForumlaUnitIdlEnum value)
        {
            int index = GetIndex(value);
            // A value that was never added gives index -1 and so an empty text.
            return index < 0 ? "" : Strings[index];
        }

        public int GetIndex(KPIForumlaUnitIdlEnum value)
        {
            return FindIndex(o => (KPIForumlaUnitIdlEnum)o == value);
        }

        public KPIForumlaUnitIdlEnum GetEnum(int index)
        {
            // The position follows the Add order; for example, 3 gives
            // K_P_I_FORUMLA_UNIT_IDL_PERCENT.
            return (KPIForumlaUnitIdlEnum)GetObjectAt(index);
        }
    }
}
