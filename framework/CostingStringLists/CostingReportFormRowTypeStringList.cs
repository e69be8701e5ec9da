/*
 * Builds the selection list of scheme position kinds from a fixed base set plus two optional
 * groups chosen by the flags. The seven base kinds always come first, then the two finance kinds,
 * then the allocation kinds, so an entry's index depends on which flags are set.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The kinds of positions of a report scheme; withAllocationRows adds the lines of the
    /// personnel cost allocation report, withFinanceRows business line and cash flow.
    /// </summary>
    public class CostingReportFormRowTypeStringList : VEnumStringList<CostingReportFormRowTypeEnum>
    {
        public CostingReportFormRowTypeStringList(bool withAllocationRows, bool withFinanceRows)
        {
            Add("Cost types", CostingReportFormRowTypeEnum.CostTypes);
            Add("Constant", CostingReportFormRowTypeEnum.Constant);
            Add("Summation", CostingReportFormRowTypeEnum.Summation);
            Add("Period calculations", CostingReportFormRowTypeEnum.PeriodCalculations);
            Add("Activity quantities", CostingReportFormRowTypeEnum.ActivityQuantities);
            Add("Cost rates", CostingReportFormRowTypeEnum.CostRates);
            Add("Plan position", CostingReportFormRowTypeEnum.PlansPosition);
            // Finance rows are added before allocation rows, so turning them on shifts every
            // allocation entry by two places: TNETTOSUMME is at index 7 without them and at index
            // 9 with them.
            if (withFinanceRows)
            {
                Add("Business line", CostingReportFormRowTypeEnum.BuisnessLine);
                Add("Cash flow", CostingReportFormRowTypeEnum.CashFlow);
            }
            if (withAllocationRows)
            {
                // There are fifteen allocation kinds, and each one's text is its enum member name
                // from ToString, so renaming a member changes what the list shows. With both flags
                // set the list holds 24 entries.
                foreach (CostingReportFormRowTypeEnum type in new[]
                {
                    CostingReportFormRowTypeEnum.TNETTOSUMME, CostingReportFormRowTypeEnum.TNETTOSTUNDEN, CostingReportFormRowTypeEnum.GNETTO,
                    CostingReportFormRowTypeEnum.GNETTOSTUNDEN, CostingReportFormRowTypeEnum.BNETTO, CostingReportFormRowTypeEnum.BNETTOSTUNDEN,
                    CostingReportFormRowTypeEnum.TRUECKSTELLUNG, CostingReportFormRowTypeEnum.LOHNEINZELN, CostingReportFormRowTypeEnum.MATERIALEINZELN,
                    CostingReportFormRowTypeEnum.LOHNUMLAGESUMME, CostingReportFormRowTypeEnum.MATERIALUMLAGESUMME, CostingReportFormRowTypeEnum.MATERIALUMLAGE,
                    CostingReportFormRowTypeEnum.ZEILE, CostingReportFormRowTypeEnum.ZEILEBEZ, CostingReportFormRowTypeEnum.ZEILEZAHL,
                })
                    Add(type.ToString(), type);
            }
        }
    }
}
