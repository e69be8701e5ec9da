using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The advisors of a company who have access to all its cost centres, by code; withEmpty
    /// puts an empty entry first.
    /// </summary>
    public class CCAllStringList : VStringList
    {
        public CCAllStringList(string oidCompany, bool withEmpty)
        {
            if (withEmpty)
                Add("", new Advisor());
            foreach (Advisor advisor in Advisor.GetAdvisors(oidCompany))
                if (advisor.HasAccessToAllCostCentres)
                    Add(advisor.ToString(), advisor);
        }

        public Advisor GetObject(ref int index)
        {
            return (Advisor)GetObjectAt(index);
        }
    }
}
