using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The kinds of cost units for a search, "all kinds" (NONE) first; no selection (-1) is
    /// all kinds too.
    /// </summary>
    public class KtrTypStringList : VEnumStringList<KtrTypEnum>
    {
        public KtrTypStringList()
        {
            Add("All kinds", KtrTypEnum.NONE);
            Add("Standard", KtrTypEnum.Standard);
            Add("Order", KtrTypEnum.Order);
            Add("Project", KtrTypEnum.Project);
            Add("Fixed asset", KtrTypEnum.FixedAsset);
        }

        public new KtrTypEnum GetEnum(int index)
        {
            return index < 0 ? KtrTypEnum.NONE : base.GetEnum(index);
        }
    }
}
