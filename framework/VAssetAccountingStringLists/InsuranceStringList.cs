using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The insurances of a company, shown by their codes.
    /// </summary>
    public class InsuranceStringList : VBoStringList<Insurance>
    {
        public InsuranceStringList(CompanyShort company, bool withEmpty)
        {
            Fill(Insurance.GetInsurances(company == null ? null : company.ObjectID), i => i.Code, withEmpty);
        }
    }
}
