/*
 * Yearly is zero, the default of an unset field.
 */
namespace AssetAccountingWrapper
{
    public enum DepreciationFrequenciesEnum
    {
        Yearly,
        Monthly,
    }
}
