namespace FrameworkWrapper
{
    /// <summary>
    /// The rate between two currencies on a day: Rate units of the one are one of the other;
    /// an inverse rate is given the other way round.
    /// </summary>
    public class ConversionRate : BaseWrapper.BusinessObject
    {
        public string ConversionTable { get; set; }

        public string FromCurrencyOid { get; set; }

        public string ToCurrencyOid { get; set; }

        public System.DateTime ValidFrom { get; set; }

        public decimal Rate { get; set; } = 1m;

        public bool Inverse { get; set; }

        public decimal GetRate()
        {
            return Rate;
        }

        public bool IsInverseRate()
        {
            return Inverse;
        }
    }
}
