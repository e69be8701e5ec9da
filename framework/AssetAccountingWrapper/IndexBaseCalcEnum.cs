/*
 * The base an index series calculates from, held in IndexSeries.BaseForCalc; four choices.
 */
namespace AssetAccountingWrapper
{
    public enum IndexBaseCalcEnum
    {
        IBCE_AcquisitionValueFromAccounting,
        IBCE_AcquisitionValueFromAccountingAdapted,
        IBCE_ReplacementValueFromAccounting,
        IBCE_ReplacementValueTimesCoefficient,
    }
}
