using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The states of a cost unit; Deleted last (the lists drop it when the costing setup
    /// deletes physically).
    /// </summary>
    public class KtrStateStringList : VEnumStringList<KtrStateEnum>
    {
        public KtrStateStringList()
        {
            Add("All bookings", KtrStateEnum.ALL_BOOKINGS);
            Add("Locked", KtrStateEnum.Locked);
            Add("Closed", KtrStateEnum.Closed);
            Add("Settled", KtrStateEnum.Settled);
            Add("Deleted", KtrStateEnum.Deleted);
        }
    }
}
