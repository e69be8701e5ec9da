/*
 * Offers the cost rate kinds of a plan position as texts paired with enum values, in a fixed
 * order.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The cost rate kinds of a plan position; withStandard puts "Standard" first.
    /// </summary>
    public class CostingReportFormCostRateTypeStringList : VEnumStringList<CostingReportFormCostRateTypeEnum>
    {
        public CostingReportFormCostRateTypeStringList(bool withStandard)
        {
            // The optional Standard entry goes first, so with it every later entry sits one index
            // further on. Absolute is at index 0 without it and at index 1 with it, so code that
            // maps indexes to kinds has to know which flag built the list.
            if (withStandard)
                Add("Standard", CostingReportFormCostRateTypeEnum.UseStandard);
            Add("Absolute", CostingReportFormCostRateTypeEnum.CostRateAbs);
            Add("IG", CostingReportFormCostRateTypeEnum.CostRateIG);
            Add("IV", CostingReportFormCostRateTypeEnum.CostRateIV);
            Add("KM", CostingReportFormCostRateTypeEnum.CostRateKM);
            Add("VK", CostingReportFormCostRateTypeEnum.CostRateVK);
            Add("KS", CostingReportFormCostRateTypeEnum.CostRateKS);
            Add("Kit", CostingReportFormCostRateTypeEnum.CostRateKit);
        }
    }
}
