using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost unit (a product or order costs are carried to); its data are in CostUnitShort.
    /// </summary>
    public class CostUnit : BusinessObject
    {
        private CostUnitShort mShort = new CostUnitShort();

        public CostUnit()
        {
        }

        public CostUnit(CostUnit other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostUnitShort CostUnitShort
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostUnitShort(value); }
        }

        public string Code
        {
            get { return mShort.Code; }
        }

        public LocalizedString Description
        {
            get { return mShort.Description; }
        }

        /// <summary>
        /// The stored cost unit; one that is gone throws.
        /// </summary>
        public static CostUnit GetCostUnit(string oid)
        {
            CostUnit unit = DataStore.Current.Get<CostUnit>(oid);
            if (unit == null)
                throw new VException("CostUnit", "The cost unit does not exist (any more).", 0);
            return unit;
        }
    }
}
