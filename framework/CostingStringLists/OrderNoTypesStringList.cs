using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The order number ranges by code; withEmpty puts an empty entry (no range) first.
    /// </summary>
    public class OrderNoTypesStringList : VStringList
    {
        public OrderNoTypesStringList(bool withEmpty)
        {
            if (withEmpty)
                Add("", new OrderNoTypes());
            foreach (OrderNoTypes orderNoTypes in OrderNoTypes.GetAllOrderNoTypes())
                Add(orderNoTypes.Code, orderNoTypes);
        }

        public OrderNoTypes GetObject(ref int index)
        {
            return (OrderNoTypes)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the range, or -1.
        /// </summary>
        public int GetIndexByOid(string oid)
        {
            return string.IsNullOrEmpty(oid) ? -1 : FindIndex(o => ((OrderNoTypes)o).ObjectID == oid);
        }

        /// <summary>
        /// The range with the oid; one that is not in the list gives an empty range (no code,
        /// no type) with that oid.
        /// </summary>
        public OrderNoTypes GetObjectByOid(string oid)
        {
            int index = GetIndexByOid(oid);
            return index < 0 ? new OrderNoTypes { ObjectID = oid } : GetObject(ref index);
        }
    }
}
