using System;
using System.Globalization;

namespace VarCom10
{
    /// <summary>
    /// Shows an amount (a number) with a fixed count of decimal places.
    /// </summary>
    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimalPlaces = 2;

        public void SetDecimalPlaces(int decimalPlaces)
        {
            mDecimalPlaces = decimalPlaces;
        }

        public override string FormatValue(object value)
        {
            decimal number;
            if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                return number.ToString("N" + mDecimalPlaces, CultureInfo.CurrentCulture);
            return base.FormatValue(value);
        }
    }
}
