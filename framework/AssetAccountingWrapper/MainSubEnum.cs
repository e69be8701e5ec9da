/*
 * Whether an asset is a main asset or a sub asset.
 */
namespace AssetAccountingWrapper
{
    public enum MainSubEnum
    {
        MAIN_ASSET,
        SUB,
    }
}
