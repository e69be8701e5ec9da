/*
 * Pairs each KPIBudgetVarianceIdlEnum value with its display text, indexed in the order of the Add
 * calls. GetString and GetIndex look up by value; GetEnum looks up by position.
 */
using InformationWrapper;
using VarCom10;

namespace VInformationStringLists
{
    /// <summary>
    /// The texts of the ways the budget variance is shown.
    /// </summary>
    public class KPIBudgetVarianceIdlEnumStringList : VStringList
    {
        public KPIBudgetVarianceIdlEnumStringList()
        {
            Add("No variance", KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_NONE);
            Add("Variance as amount", KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_AMOUNT);
            Add("Variance in percent", KPIBudgetVarianceIdlEnum.K_P_I_BUDGET_VAR_PERCENT);
        }

        public string GetString(KPIBudgetVarianceIdlEnum value)
        {
            int index = GetIndex(value);
            // A value that was never added gives index -1 and so an empty text.
            return index < 0 ? "" : Strings[index];
        }

        public int GetIndex(KPIBudgetVarianceIdlEnum value)
        {
            // Compares each stored object, cast to the enum, with the value.
            return FindIndex(o => (KPIBudgetVarianceIdlEnum)o == value);
        }

        public KPIBudgetVarianceIdlEnum GetEnum(int index)
        {
            // The position follows the Add order; for example, 2 gives K_P_I_BUDGET_VAR_PERCENT.
            return (KPIBudgetVarianceIdlEnum)GetObjectAt(index);
        }
    }
}
