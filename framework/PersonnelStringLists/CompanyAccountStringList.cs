using BaseWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The bank accounts of a company valid in a period, for a combo box: the first entry is
    /// "none" (an account without ObjectID), then the accounts by description.
    /// </summary>
    public class CompanyAccountStringList : VStringList
    {
        public CompanyAccountStringList(string oidPCompany, VDate validFrom, VDate validUntil)
        {
            Add("", new CompanyAccount());
            foreach (CompanyAccount account in CompanyAccount.GetCompanyAccounts(oidPCompany, validFrom, validUntil))
                Add(account.GetDescription() + (account.Iban.Length > 0 ? " (" + account.Iban + ")" : ""), account);
        }

        public object GetObject(ref int index)
        {
            return GetObjectAt(index);
        }

        /// <summary>
        /// The index of the account with the ObjectID; a VException when the list has none.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            int index = FindIndex(o => ((CompanyAccount)o).GetObjectID() == oid);
            if (index < 0)
                throw new VException("CompanyAccountStringList", "Das Firmenkonto " + oid + " ist in diesem Zeitraum nicht gültig.", 0);
            return index;
        }
    }
}
