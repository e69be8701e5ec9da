/*
 * Wraps a decimal amount with a rounding mode of its own. Arithmetic runs through the implicit
 * conversion to decimal and returns new instances, and op_Subscript, the indexer and Format round
 * by the mode. Only the value is serialized, and every new instance, copies and results included,
 * starts with half-up rounding.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// An amount of the business layer (a decimal with fixed places). It converts to decimal,
    /// so the arithmetic of decimal applies; two VFixed are equal when their values are.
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
            // The cast throws OverflowException for NaN, infinity or a magnitude beyond decimal's
            // range.
            mValue = (decimal)value;
        }

        public VFixed(long value)
        {
            mValue = value;
        }

        /// <summary>
        /// The value of a text in the invariant form ("1024.0").
        /// </summary>
        public VFixed(string value)
        {
            // The text is read in invariant culture, so the decimal separator is a point; null or
            // unreadable text throws instead of giving zero.
            mValue = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value rounded to the given decimal places (op_Subscript).
        /// </summary>
        public VFixed this[int decimals]
        {
            get { return op_Subscript(decimals); }
        }

        /// <summary>
        /// setRoundMode changes only this instance; the copy constructor, op_Assign and every
        /// operator result leave it at the default.
        /// </summary>
        private RoundMode mRoundMode = RoundMode.RoundTypeRoundHalfUp;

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

        public void op_Assign(decimal value)
        {
            mValue = value;
        }

        /// <summary>
        /// The value as the business layer's interfaces take it.
        /// </summary>
        public decimal ToIdl()
        {
            return mValue;
        }

        public void setRoundMode(RoundMode mode)
        {
            mRoundMode = mode;
        }

        /// <summary>
        /// The value rounded to the given decimal places (by the round mode).
        /// </summary>
        public VFixed op_Subscript(int decimals)
        {
            decimal value;
            switch (mRoundMode)
            {
                case RoundMode.RoundTypeTruncate:
                    // Truncation cuts toward zero: 2.567 to 2 places gives factor 100, 256.7
                    // truncates to 256, result 2.56; -2.567 gives -2.56.
                    decimal factor = (decimal)Math.Pow(10, decimals);
                    value = Math.Truncate(mValue * factor) / factor;
                    break;
                case RoundMode.RoundTypeRoundHalfEven:
                    // Banker's rounding: 2.345 to 2 places gives 2.34, 2.355 gives 2.36.
                    value = Math.Round(mValue, decimals, MidpointRounding.ToEven);
                    break;
                default:
                    // Half-up here means away from zero: 2.345 gives 2.35 and -2.345 gives -2.35.
                    value = Math.Round(mValue, decimals, MidpointRounding.AwayFromZero);
                    break;
            }
            return new VFixed(value);
        }

        /// <summary>
        /// The value with exactly the given decimal places (for display).
        /// </summary>
        public VFixed Format(int decimals)
        {
            VFixed rounded = op_Subscript(decimals);
            // Going through fixed-point text pads the scale to exactly decimals places: 2.5
            // formatted to 2 becomes 2.50, which GetViewFixed then shows with two places,
            // something Math.Round alone does not do.
            rounded.mValue = decimal.Parse(rounded.mValue.ToString("F" + decimals, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return rounded;
        }

        /// <summary>
        /// The value as the user sees it: digits grouped, its own decimal places.
        /// </summary>
        public string GetViewFixed()
        {
            // The fourth element of decimal.GetBits holds the scale in byte 2, so the places shown
            // follow the stored scale: 2.50 shows two places, 2.5 one.
            int decimals = BitConverter.GetBytes(decimal.GetBits(mValue)[3])[2];
            return mValue.ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        public static implicit operator decimal(VFixed value)
        {
            // A null VFixed converts to zero, so every arithmetic operator treats a null operand
            // as 0: null + 5 gives 5.
            return value == null ? 0m : value.mValue;
        }

        public static explicit operator VFixed(decimal value)
        {
            return new VFixed(value);
        }

        /// <summary>
        /// Each operator converts both sides to decimal and wraps the result in a new instance; a
        /// result beyond decimal's range throws OverflowException.
        /// </summary>
        public static VFixed operator +(VFixed a, VFixed b) { return new VFixed((decimal)a + (decimal)b); }
        public static VFixed operator +(VFixed a, decimal b) { return new VFixed((decimal)a + b); }
        public static VFixed operator +(decimal a, VFixed b) { return new VFixed(a + (decimal)b); }
        public static VFixed operator -(VFixed a, VFixed b) { return new VFixed((decimal)a - (decimal)b); }
        public static VFixed operator -(VFixed a, decimal b) { return new VFixed((decimal)a - b); }
        public static VFixed operator -(decimal a, VFixed b) { return new VFixed(a - (decimal)b); }
        public static VFixed operator -(VFixed a) { return new VFixed(-(decimal)a); }
        public static VFixed operator *(VFixed a, VFixed b) { return new VFixed((decimal)a * (decimal)b); }
        public static VFixed operator *(VFixed a, decimal b) { return new VFixed((decimal)a * b); }
        public static VFixed operator *(decimal a, VFixed b) { return new VFixed(a * (decimal)b); }
        /// <summary>
        /// Dividing by zero, or by a null VFixed, throws DivideByZeroException.
        /// </summary>
        public static VFixed operator /(VFixed a, VFixed b) { return new VFixed((decimal)a / (decimal)b); }
        public static VFixed operator /(VFixed a, decimal b) { return new VFixed((decimal)a / b); }
        public static VFixed operator /(decimal a, VFixed b) { return new VFixed(a / (decimal)b); }

        public static bool operator ==(VFixed a, VFixed b)
        {
            // Unlike the arithmetic and CompareTo, equality does not treat null as zero: null
            // equals only null, so null == new VFixed(0) is false.
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return ReferenceEquals(a, b);
            return a.mValue == b.mValue;
        }

        public static bool operator !=(VFixed a, VFixed b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            VFixed other = obj as VFixed;
            // Decimal equality ignores scale, so 2.5 equals 2.50.
            return !ReferenceEquals(other, null) && other.mValue == mValue;
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        public bool IsZero()
        {
            return mValue == 0m;
        }

        public int CompareTo(VFixed other)
        {
            // A null other compares as zero, so a positive value sorts after null.
            return mValue.CompareTo(other == null ? 0m : other.mValue);
        }

        public override string ToString()
        {
            // Always two places in the current culture, whatever the stored scale, unlike
            // GetViewFixed.
            return mValue.ToString("N2", CultureInfo.CurrentCulture);
        }

        public void Dispose()
        {
        }
    }
}
