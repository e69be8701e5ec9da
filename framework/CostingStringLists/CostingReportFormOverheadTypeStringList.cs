using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The overhead kinds of a plan position; withDefault puts "use the standard" first, shown
    /// empty or, withStandard, as "Standard".
    /// </summary>
    public class CostingReportFormOverheadTypeStringList : VEnumStringList<CostingReportFormOverheadTypeEnum>
    {
        public CostingReportFormOverheadTypeStringList(bool withDefault)
            : this(withDefault, false)
        {
        }

        public CostingReportFormOverheadTypeStringList(bool withDefault, bool withStandard)
        {
            if (withDefault)
                Add(withStandard ? "Standard" : "", CostingReportFormOverheadTypeEnum.UseStandard);
            Add("Manual", CostingReportFormOverheadTypeEnum.Manual);
            Add("KI", CostingReportFormOverheadTypeEnum.KI);
            Add("PI", CostingReportFormOverheadTypeEnum.PI);
            Add("KM", CostingReportFormOverheadTypeEnum.KM);
            Add("VK", CostingReportFormOverheadTypeEnum.VK);
            Add("KS", CostingReportFormOverheadTypeEnum.KS);
        }
    }
}
