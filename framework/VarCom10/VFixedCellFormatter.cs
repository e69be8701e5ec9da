/*
 * Shows a cell value as a decimal with a set count of places, optional group separators and a
 * suffix, and can leave zero empty. A VFixed gives its decimal directly; other values are turned
 * into text and parsed in the current culture, and anything unparsable goes to the base formatter.
 * IsKeyValid filters typed keys by the same settings.
 */
using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Shows an amount (VFixed or a number) with a fixed count of decimal places.
    /// </summary>
    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimalPlaces = 2;
        private bool mShowThousandSeparator = true;

        public void SetDecimalPlaces(int decimalPlaces)
        {
            // Negative counts become 0, so the format string stays valid: -3 gives "F0".
            mDecimalPlaces = Math.Max(0, decimalPlaces);
        }

        public void SetShowThousandSeparator(bool show)
        {
            mShowThousandSeparator = show;
        }

        private string mSuffix = "";
        private bool mPositiveValuesOnly;
        private bool mShowZero = true;

        /// <summary>
        /// A text shown behind the number (e.g. " %").
        /// </summary>
        public void SetSuffix(ref string suffix)
        {
            mSuffix = suffix ?? "";
        }

        public void SetPositiveValuesOnly(bool positiveOnly)
        {
            mPositiveValuesOnly = positiveOnly;
        }

        /// <summary>
        /// Whether 0 is shown (else the cell stays empty).
        /// </summary>
        public void SetShowZero(bool showZero)
        {
            mShowZero = showZero;
        }

        public override string FormatValue(object value)
        {
            VFixed fixedValue = value as VFixed;
            decimal number;
            if (fixedValue != null)
                number = fixedValue.GetDecimal();
            else if (value == null || !decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                return base.FormatValue(value);
            if (number == 0 && !mShowZero)
                return "";
            // "N" adds group separators and "F" does not. With 2 places and suffix " %", 1234.5
            // shows as "1,234.50 %" in an en-US culture.
            return number.ToString((mShowThousandSeparator ? "N" : "F") + mDecimalPlaces, CultureInfo.CurrentCulture) + mSuffix;
        }

        public override bool IsKeyValid(int key, string text, int pos)
        {
            if (!base.IsKeyValid(key, text, pos))
                return false;
            char c = (char)key;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // A minus is accepted only at position 0, so "-12" can be typed but "1-2" cannot.
            return char.IsDigit(c) || char.IsControl(c) || (!mPositiveValuesOnly && c == '-' && pos == 0)
                || (mDecimalPlaces > 0 && separator.IndexOf(c) >= 0);
        }
    }
}
