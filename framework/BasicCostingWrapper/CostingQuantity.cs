using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A costing quantity, kept by the costing setup; its data are in CostingQuantityShort.
    /// </summary>
    public class CostingQuantity : BusinessObject
    {
        private CostingQuantityShort mShort = new CostingQuantityShort();

        public CostingQuantity()
        {
        }

        public CostingQuantity(CostingQuantityShort quantity)
        {
            CostingQuantityShort = quantity;
            ObjectID = quantity == null ? null : quantity.ObjectID;
        }

        public CostingQuantityShort CostingQuantityShort
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostingQuantityShort(value); }
        }

        /// <summary>
        /// The stored quantity; one that is gone throws.
        /// </summary>
        public static CostingQuantity GetCostingQuantity(string oid, bool withDetails)
        {
            CostingQuantity quantity = DataStore.Current.Get<CostingQuantity>(oid);
            if (quantity == null)
                throw new VException("CostingQuantity", "The costing quantity does not exist (any more).", 0);
            return quantity;
        }
    }
}
