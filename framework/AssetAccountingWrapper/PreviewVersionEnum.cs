/*
 * The two preview versions, numbered 0 and 1 in the order declared.
 */
namespace AssetAccountingWrapper
{
    public enum PreviewVersionEnum
    {
        Yearly,
        Monthly,
    }
}
