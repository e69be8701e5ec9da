/*
 * Pairs each KPIVariableTypeEnum value with its display text, indexed in Add order. Lookups work
 * by value (GetString, GetIndex) or by position (GetEnum).
 */
using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    /// <summary>
    /// The texts of the kinds of KPI variables.
    /// </summary>
    public class KPIVariableTypeEnumStringList : VStringList
    {
        public KPIVariableTypeEnumStringList()
        {
            Add("Account balances", KPIVariableTypeEnum.KPIVARIABLETYPE_ACCOUNTBALANCE);
            Add("Manual calculation", KPIVariableTypeEnum.KPIVARIABLETYPE_MANUALCALCULATION);
        }

        public string GetString(KPIVariableTypeEnum value)
        {
            int index = GetIndex(value);
            // A value that was never added gives index -1 and so an empty text.
            return index < 0 ? "" : Strings[index];
        }

        public int GetIndex(KPIVariableTypeEnum value)
        {
            return FindIndex(o => (KPIVariableTypeEnum)o == value);
        }

        public KPIVariableTypeEnum GetEnum(int index)
        {
            // Position 0 gives KPIVARIABLETYPE_ACCOUNTBALANCE and position 1 gives
            // KPIVARIABLETYPE_MANUALCALCULATION.
            return (KPIVariableTypeEnum)GetObjectAt(index);
        }
    }
}
