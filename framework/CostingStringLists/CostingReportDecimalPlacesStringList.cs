using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The decimal places a report prints its amounts with.
    /// </summary>
    public class CostingReportDecimalPlacesStringList : VEnumStringList<CostingReportDecimalPlacesEnum>
    {
        public CostingReportDecimalPlacesStringList()
        {
            Add("0", CostingReportDecimalPlacesEnum.NO_DECIMALS);
            Add("1", CostingReportDecimalPlacesEnum.ONE_DECIMAL);
            Add("2", CostingReportDecimalPlacesEnum.TWO_DECIMALS);
        }
    }
}
