using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>
    /// A fixed-point number of the business layer (amounts, rates, key figures).
    /// </summary>
    public class VFixed : IDisposable, IComparable<VFixed>
    {
        private decimal mValue;

        public VFixed()
        {
        }

        public VFixed(decimal value)
        {
            mValue = value;
        }

        public VFixed(double value)
        {
            mValue = (decimal)value;
        }

        public VFixed(VFixed value)
        {
            mValue = value == null ? 0m : value.mValue;
        }

        public decimal ToDecimal()
        {
            return mValue;
        }

        public double GetDouble()
        {
            return (double)mValue;
        }

        public void op_Assign(VFixed value)
        {
            mValue = value == null ? 0m : value.mValue;
        }

        public void op_Assign(decimal value)
        {
            mValue = value;
        }

        public int CompareTo(VFixed other)
        {
            return mValue.CompareTo(other == null ? 0m : other.mValue);
        }

        public override string ToString()
        {
            return mValue.ToString(CultureInfo.CurrentCulture);
        }

        public void Dispose()
        {
        }
    }
}
