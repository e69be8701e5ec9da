/*
 * Eight kinds of method, including depreciation, full disposal, interest and revaluation.
 */
namespace AssetAccountingWrapper
{
    public enum MethodTypeEnum
    {
        APPROPRIATION,
        BookMethod,
        DEPRECIATION,
        FULL_DISPOSAL,
        Interest,
        REAL_DEPRECIATION,
        Revaluation,
        SpecialDepreciation,
    }
}
