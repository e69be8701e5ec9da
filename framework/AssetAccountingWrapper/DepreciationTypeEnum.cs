/*
 * Depreciation methods; DepreciationSchedule gives NONE zero monthly depreciation.
 */
namespace AssetAccountingWrapper
{
    public enum DepreciationTypeEnum
    {
        NONE,
        DegressWithLinear,
        FixedValue,
        Linear,
        Performance,
        dtReducingbalanceFixedAmount,
    }
}
