using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The kinds of cost types; withAll puts "All" (any kind) first.
    /// </summary>
    public class CTBTypeStringListActual : VEnumStringList<CTBTypeEnum>
    {
        public CTBTypeStringListActual(bool withAll)
        {
            if (withAll)
                Add("All", CTBTypeEnum.NONE);
            Add("Primary costs", CTBTypeEnum.PrimaryCost);
            Add("Debit valuation", CTBTypeEnum.DebitValuation);
            Add("Credit valuation", CTBTypeEnum.CreditValuation);
        }
    }
}
