/*
 * The kind of version an Insurance record keeps in Version.
 */
namespace AssetAccountingWrapper
{
    public enum InsuranceVersionEnum
    {
        IVE_AmountInAbsoluteValue,
        IVE_AmountInPercents,
        insvenContract,
    }
}
