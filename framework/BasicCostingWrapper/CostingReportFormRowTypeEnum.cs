namespace BasicCostingWrapper
{
    /// <summary>
    /// The kind of a position of a costing report scheme. Cost type positions add up the postings
    /// of their cost types, activity quantity positions the quantities, constant, summation and
    /// period calculation positions the positions chosen for them; the others carry rates, texts
    /// or the lines of the personnel cost allocation report.
    /// </summary>
    public enum CostingReportFormRowTypeEnum
    {
        CostTypes,
        Constant,
        Summation,
        PeriodCalculations,
        ActivityQuantities,
        CostRates,
        PlansPosition,
        BuisnessLine,
        CashFlow,
        TNETTOSUMME,
        TNETTOSTUNDEN,
        GNETTO,
        GNETTOSTUNDEN,
        BNETTO,
        BNETTOSTUNDEN,
        TRUECKSTELLUNG,
        LOHNEINZELN,
        MATERIALEINZELN,
        LOHNUMLAGESUMME,
        MATERIALUMLAGESUMME,
        MATERIALUMLAGE,
        ZEILE,
        ZEILEBEZ,
        ZEILEZAHL,
    }
}
