using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A unit of measure (hours, kWh, pieces), kept by the costing setup.
    /// </summary>
    public class QuantityUnit : BusinessObject
    {
        public string Code { get; set; } = "";

        public int DecimalPlaces { get; set; }

        public QuantityUnit()
        {
        }

        public QuantityUnit(QuantityUnit other)
        {
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            Code = other.Code;
            DecimalPlaces = other.DecimalPlaces;
        }

        /// <summary>
        /// The unit; no oid gives an empty unit, a unit that is gone throws.
        /// </summary>
        public static QuantityUnit GetQuantityUnit(string oid)
        {
            if (string.IsNullOrEmpty(oid))
                return new QuantityUnit();
            QuantityUnit unit = DataStore.Current.Get<QuantityUnit>(oid);
            if (unit == null)
                throw new VException("QuantityUnit", "The quantity unit does not exist (any more).", 0);
            return unit;
        }
    }
}
