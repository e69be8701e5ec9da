using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The signs a summed position counts with.
    /// </summary>
    public class CostingReportFormOperatorStringList : VEnumStringList<CostingReportFormOperatorEnum>
    {
        public CostingReportFormOperatorStringList()
        {
            Add("+", CostingReportFormOperatorEnum.PLUS);
            Add("-", CostingReportFormOperatorEnum.MINUS);
        }
    }
}
