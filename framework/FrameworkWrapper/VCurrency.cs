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

        public override string ToString()
        {
            return Code;
        }
    }
}
