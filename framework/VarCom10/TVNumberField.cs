using System;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// An edit for a number with DecimalPlaces decimals: only digits, the separators and a
    /// minus may be typed.
    /// </summary>
    public class TVNumberField : TVEdit
    {
        public int DecimalPlaces { get; set; }

        public bool ShowZero { get; set; }

        public bool ShowThousandSeparator { get; set; }

        public int MinDigits { get; set; }

        public bool IntegerOnly { get; set; }

        public bool EmptyValueAllowed { get; set; }

        public void SetFixed(VFixed value)
        {
            decimal number = value == null ? 0m : value.ToDecimal();
            if (number == 0m && !ShowZero && EmptyValueAllowed)
                Text = "";
            else
                Text = number.ToString((ShowThousandSeparator ? "N" : "F") + (IntegerOnly ? 0 : DecimalPlaces), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The number typed in (an empty field is 0); text that is no number throws a
        /// VException.
        /// </summary>
        public VFixed GetFixed()
        {
            string text = Text.Trim();
            if (text.Length == 0)
                return new VFixed();
            decimal number;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                throw new VException("VarCom10", "\"" + text + "\" is not a number.", 0);
            return new VFixed(Math.Round(number, IntegerOnly ? 0 : DecimalPlaces));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && key != format.NegativeSign
                && (IntegerOnly || (key != format.NumberDecimalSeparator && key != format.NumberGroupSeparator)))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
