using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// A currency. DecimalPlaces is the power of ten of its smallest unit, so -2 for cents.
    /// </summary>
    public class VCurrency : BusinessObject
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public int DecimalPlaces { get; set; }

        public VCurrency()
        {
        }

        public VCurrency(VCurrency other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            Name = other.Name;
            DecimalPlaces = other.DecimalPlaces;
        }

        public bool IsEqual(VCurrency other)
        {
            return other != null && (other.ObjectID == ObjectID || (ObjectID == null && other.Code == Code));
        }

        /// <summary>
        /// The amount rounded to the currency's decimal places.
        /// </summary>
        public decimal RoundAmount(decimal amount)
        {
            return System.Math.Round(amount, DecimalPlaces, System.MidpointRounding.AwayFromZero);
        }

        public override string ToString()
        {
            return Code;
        }
    }
}
