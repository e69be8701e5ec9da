using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The companies the user may work in ("code short name"), by code.
    /// </summary>
    public class CompanyActiveStringList : VStringList
    {
        public CompanyActiveStringList()
        {
            foreach (CompanyShort company in CompanyShort.GetCompanies())
                Add(company.ToString(), company);
        }

        public CompanyShort GetObject(ref int index)
        {
            return (CompanyShort)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the company; one the list does not hold throws an InternalException.
        /// </summary>
        public int GetIndex(CompanyShort company)
        {
            int index = company == null ? -1 : FindIndex(o => ((CompanyShort)o).ObjectID == company.ObjectID);
            if (index < 0)
                throw new InternalException("CompanyActiveStringList::GetIndex");
            return index;
        }
    }
}
