using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// Whether a report ends with a total.
    /// </summary>
    public class SumPaperAtTheEndStringList : VEnumStringList<SumPaperAtTheEndEnum>
    {
        public SumPaperAtTheEndStringList()
        {
            Add("No total", SumPaperAtTheEndEnum.NO_TOTAL);
            Add("Total at the end", SumPaperAtTheEndEnum.TOTAL);
        }
    }
}
