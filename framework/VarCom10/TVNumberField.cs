using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// An edit for a number: DecimalPlaces digits after the separator, IntegerOnly for whole
    /// numbers; the value is what the field shows (rounded to those places). An empty field is
    /// zero unless the caller asks for the text.
    /// </summary>
    public class TVNumberField : TVEdit
    {
        public int DecimalPlaces { get; set; }

        public bool EmptyValueAllowed { get; set; } = true;

        public bool IntegerOnly { get; set; }

        public int MinDigits { get; set; }

        public bool PositiveValuesOnly { get; set; }

        public bool ShowThousandSeparator { get; set; }

        public bool ShowZero { get; set; }

        public decimal GetDecimal()
        {
            decimal value;
            if (!decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                value = 0m;
            value = Math.Round(value, Places, MidpointRounding.AwayFromZero);
            return mMinValue.HasValue && value < mMinValue.Value ? mMinValue.Value : value;
        }

        public void SetDecimal(decimal value)
        {
            Text = value == 0m && !ShowZero ? "" : value.ToString((ShowThousandSeparator ? "N" : "F") + Places, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The places after the separator that the field shows, and so keeps.
        /// </summary>
        private int Places
        {
            get { return IntegerOnly ? 0 : DecimalPlaces; }
        }

        public int GetInt()
        {
            return (int)Math.Round(GetDecimal());
        }

        public void SetInt(int value)
        {
            SetDecimal(value);
        }

        public VFixed GetFixed()
        {
            return new VFixed(GetDecimal());
        }

        public void SetFixed(VFixed value)
        {
            SetDecimal(value == null ? 0m : value.GetDecimal());
        }

        public void SetFixed(decimal value)
        {
            SetDecimal(value);
        }

        private decimal? mMinValue;

        /// <summary>
        /// The smallest value the field takes: GetDecimal gives it for anything below.
        /// </summary>
        public void SetMinValue(VFixed value)
        {
            mMinValue = value == null ? (decimal?)null : value.GetDecimal();
        }

        /// <summary>
        /// A number typed with more places than the field shows is shown as the field keeps it.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            decimal value;
            if (IsChanged() && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                && Math.Round(value, Places, MidpointRounding.AwayFromZero) != value)
                SetDecimal(Math.Round(value, Places, MidpointRounding.AwayFromZero));
            base.OnLeave(e);
        }

        /// <summary>
        /// Only digits, the separators and (unless PositiveValuesOnly) a minus sign are taken.
        /// </summary>
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(!IntegerOnly && key == format.NumberDecimalSeparator)
                && !(!PositiveValuesOnly && key == format.NegativeSign)
                && key != format.NumberGroupSeparator)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
