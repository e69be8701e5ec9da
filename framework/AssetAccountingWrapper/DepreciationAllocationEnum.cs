/*
 * StraightLine is zero, the default of an unset field.
 */
namespace AssetAccountingWrapper
{
    public enum DepreciationAllocationEnum
    {
        StraightLine,
        Individual,
    }
}
