/*
 * Values naming how the value of a disposal is determined.
 */
namespace AssetAccountingWrapper
{
    public enum DeterminationDisposalValueEnum
    {
        BOTH_MANUAL,
        MANUAL,
        PARTIAL,
        QUANTITY,
    }
}
