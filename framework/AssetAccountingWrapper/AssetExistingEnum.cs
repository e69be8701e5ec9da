/*
 * Named values that are used as they stand; their underlying integers count from zero in declared
 * order.
 */
namespace AssetAccountingWrapper
{
    public enum AssetExistingEnum
    {
        ASSET_OLD,
        Anteilsabgang,
        Anteilsabgang_x0020_Saldieren,
        NEW_ADDITION,
        NEW_ADDITION_SPLIT,
        TYPE_ALLTRANSACTIONS,
        Zusatz_x0020_buchen,
        abgang,
        abgang_x0020_Saldieren,
        order,
    }
}
