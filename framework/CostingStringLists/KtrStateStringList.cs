using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The states of cost units.
    /// </summary>
    public class KtrStateStringList : VEnumStringList<KtrStateEnum>
    {
        public KtrStateStringList()
        {
            Add("Planned", KtrStateEnum.PLANNED);
            Add("Open", KtrStateEnum.OPEN);
            Add("Locked", KtrStateEnum.LOCKED);
            Add("Closed", KtrStateEnum.CLOSED);
            Add("Deleted", KtrStateEnum.DELETED);
        }
    }
}
