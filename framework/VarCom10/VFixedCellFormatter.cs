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
            mDecimalPlaces = Math.Max(0, decimalPlaces);
        }

        public void SetShowThousandSeparator(bool show)
        {
            mShowThousandSeparator = show;
        }

        public override string FormatValue(object value)
        {
            VFixed fixedValue = value as VFixed;
            if (fixedValue != null)
                return fixedValue.GetDecimal().ToString((mShowThousandSeparator ? "N" : "F") + mDecimalPlaces, CultureInfo.CurrentCulture);
            decimal number;
            if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                return number.ToString((mShowThousandSeparator ? "N" : "F") + mDecimalPlaces, CultureInfo.CurrentCulture);
            return base.FormatValue(value);
        }
    }
}
