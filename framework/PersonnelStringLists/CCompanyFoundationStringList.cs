using PersonnelCompassignmentWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The companies (their foundation data valid today) by description, for a combo box.
    /// </summary>
    public class CCompanyFoundationStringList : VStringList
    {
        public CCompanyFoundationStringList()
        {
            foreach (CCompanyFoundation company in CCompanyFoundation.GetActiveCCompanyFoundations())
                Add(company.GetCompanyFoundation().GetFoundation().GetLongDescription(), company);
        }

        /// <summary>
        /// The company at index; an index outside the list throws an InternalException.
        /// </summary>
        public CCompanyFoundation GetObject(ref int index)
        {
            return (CCompanyFoundation)GetObjectAt(index);
        }
    }
}
