using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// An amount of the business layer (a decimal with fixed places).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VFixed : IDisposable, IComparable<VFixed>
    {
        [JsonProperty("Value")]
        private decimal mValue;

        public VFixed()
        {
        }

        public VFixed(decimal value)
        {
            mValue = value;
        }

        public VFixed(int value)
        {
            mValue = value;
        }

        public VFixed(VFixed value)
        {
            mValue = value == null ? 0m : value.mValue;
        }

        public VFixed(double value)
        {
            mValue = (decimal)value;
        }

        public decimal GetDecimal()
        {
            return mValue;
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

        public bool IsZero()
        {
            return mValue == 0m;
        }

        public int CompareTo(VFixed other)
        {
            return mValue.CompareTo(other == null ? 0m : other.mValue);
        }

        public override string ToString()
        {
            return mValue.ToString("N2", CultureInfo.CurrentCulture);
        }

        public void Dispose()
        {
        }
    }
}
