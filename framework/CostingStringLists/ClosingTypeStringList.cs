/*
 * Maps display texts to ClosingTypeEnum values; the Valuation member is shown as "Transfer with
 * valuation".
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// How a cost unit is closed.
    /// </summary>
    public class ClosingTypeStringList : VEnumStringList<ClosingTypeEnum>
    {
        public ClosingTypeStringList()
        {
            Add("None", ClosingTypeEnum.None);
            Add("Transfer", ClosingTypeEnum.Transfer);
            Add("Transfer with valuation", ClosingTypeEnum.Valuation);
        }
    }
}
