using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Texts of fixed-point values as the user sees them and as the store keeps them.
    /// </summary>
    public static class FixedHelper
    {
        /// <summary>
        /// The value with the decimal places it has, digits grouped.
        /// </summary>
        public static string GetViewFixed(VFixed value)
        {
            return value == null ? "" : value.GetViewFixed();
        }

        /// <summary>
        /// The value in the invariant form (point as decimal separator).
        /// </summary>
        public static string GetDbFixed(VFixed value)
        {
            return value == null ? "" : value.ToDecimal().ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value of a text the user typed (his number format); an empty or unreadable text
        /// is 0.
        /// </summary>
        public static decimal GetDbFixed(string text)
        {
            decimal value;
            if (string.IsNullOrWhiteSpace(text) || !decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return 0;
            return value;
        }
    }
}
