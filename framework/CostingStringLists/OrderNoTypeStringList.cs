using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// What order number ranges are for (NONE is not in the list).
    /// </summary>
    public class OrderNoTypeStringList : VEnumStringList<OrderNoTypeEnum>
    {
        public OrderNoTypeStringList()
        {
            Add("Internal order", OrderNoTypeEnum.Internal);
            Add("Customer order", OrderNoTypeEnum.Customer);
        }
    }
}
