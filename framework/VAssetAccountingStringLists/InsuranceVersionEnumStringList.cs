/*
 * Pairs the two InsuranceVersionEnum values with texts, so an insurance value is given either as
 * an absolute amount or as a percentage.
 */
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// How an insurance value is given.
    /// </summary>
    public class InsuranceVersionEnumStringList : VEnumStringList<InsuranceVersionEnum>
    {
        public InsuranceVersionEnumStringList()
        {
            Add("Amount", InsuranceVersionEnum.IVE_AmountInAbsoluteValue);
            Add("Percent", InsuranceVersionEnum.IVE_AmountInPercents);
        }
    }
}
