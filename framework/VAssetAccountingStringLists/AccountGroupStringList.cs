using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The account groups of a company (for an area; withEmpty: an empty entry first).
    /// </summary>
    public class AccountGroupStringList : VBoStringList<AccountGroup>
    {
        public AccountGroupStringList(CompanyShort company, DepreciationAreaShort area, bool withEmpty)
        {
            Fill(AccountGroup.GetAccountGroups(company == null ? null : company.ObjectID), g => g.Code, withEmpty);
        }
    }
}
