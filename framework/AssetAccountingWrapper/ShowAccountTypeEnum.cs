/*
 * Six account types that can be shown, numbered 0 to 5 in the order declared.
 */
namespace AssetAccountingWrapper
{
    public enum ShowAccountTypeEnum
    {
        Depreciation,
        NLADDITIONOFFSET,
        NLASSET,
        NLDISPOSALOFFSET,
        NLGENERAL,
        ValuationDeprAccountType,
    }
}
