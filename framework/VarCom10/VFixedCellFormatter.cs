using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Shows a number (VFixed or any numeric value) with a fixed count of decimals, optionally
    /// with thousand separators.
    /// </summary>
    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimalPlaces;
        private bool mShowThousandSeparator;

        public void SetDecimalPlaces(int decimalPlaces)
        {
            mDecimalPlaces = Math.Max(0, decimalPlaces);
        }

        public void SetShowThousandSeparator(bool show)
        {
            mShowThousandSeparator = show;
        }

        public override string FormatValue(object value)
        {
            decimal number;
            if (value is VFixed)
                number = ((VFixed)value).ToDecimal();
            else if (value == null || value is string || !decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                return base.FormatValue(value);
            return number.ToString((mShowThousandSeparator ? "N" : "F") + mDecimalPlaces, CultureInfo.CurrentCulture);
        }
    }
}
