using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The advisors of a company who may lead a cost centre, by code; withEmpty puts an
    /// empty entry (no leader) first.
    /// </summary>
    public class CCLeaderStringList : VStringList
    {
        public CCLeaderStringList(string oidCompany, bool withEmpty)
        {
            if (withEmpty)
                Add("", new Advisor());
            foreach (Advisor advisor in Advisor.GetAdvisors(oidCompany))
                if (advisor.IsCostCentreLeader)
                    Add(advisor.ToString(), advisor);
        }

        public Advisor GetObject(ref int index)
        {
            return (Advisor)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the advisor; the empty entry's (0) for one the list does not hold.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            return System.Math.Max(0, FindIndex(o => !string.IsNullOrEmpty(oid) && ((Advisor)o).ObjectID == oid));
        }
    }
}
