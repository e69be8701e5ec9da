using System.Globalization;

namespace VarCom10
{
    /// <summary>
    /// An edit for a number with DecimalPlaces places (IntegerOnly: none); an empty field holds
    /// no number.
    /// </summary>
    public class TVNumberField : TVEdit
    {
        public int DecimalPlaces { get; set; }

        public bool EmptyValueAllowed { get; set; }

        public bool IntegerOnly { get; set; }

        public int MinDigits { get; set; }

        public bool ShowThousandSeparator { get; set; }

        public bool ShowZero { get; set; }

        /// <summary>
        /// Shows value with the field's decimal places (zero as nothing unless ShowZero).
        /// </summary>
        public void SetFixed(decimal value)
        {
            if (value == 0 && !ShowZero)
            {
                Text = "";
                return;
            }
            int places = IntegerOnly ? 0 : DecimalPlaces;
            Text = value.ToString((ShowThousandSeparator ? "N" : "F") + places, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The number typed in, rounded to the field's decimal places; 0 when the field holds
        /// no number.
        /// </summary>
        public decimal GetFixed()
        {
            decimal value;
            if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return 0;
            return decimal.Round(value, IntegerOnly ? 0 : DecimalPlaces);
        }
    }
}
