/*
 * Pairs each KPIComparisonEnum value with its display text, indexed in Add order. Lookups work by
 * value (GetString, GetIndex) or by position (GetEnum).
 */
using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    /// <summary>
    /// The texts of what key figures are compared with.
    /// </summary>
    public class KPIComparisonEnumStringList : VStringList
    {
        public KPIComparisonEnumStringList()
        {
            Add("Budget", KPIComparisonEnum.KPI_COMPARISON_ENUM_T_BUDGET);
            Add("Target value", KPIComparisonEnum.KPI_COMPARISON_ENUM_T_TARGET);
        }

        public string GetString(KPIComparisonEnum value)
        {
            int index = GetIndex(value);
            // A value that was never added gives index -1 and so an empty text.
            return index < 0 ? "" : Strings[index];
        }

        public int GetIndex(KPIComparisonEnum value)
        {
            return FindIndex(o => (KPIComparisonEnum)o == value);
        }

        public KPIComparisonEnum GetEnum(int index)
        {
            // Position 0 gives KPI_COMPARISON_ENUM_T_BUDGET and position 1 gives
            // KPI_COMPARISON_ENUM_T_TARGET, following the Add order.
            return (KPIComparisonEnum)GetObjectAt(index);
        }
    }
}
