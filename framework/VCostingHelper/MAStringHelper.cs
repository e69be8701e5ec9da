using System;
using System.Globalization;
using BaseWrapper;

namespace VCostingHelper
{
    /// <summary>
    /// Conversions of cell values and texts.
    /// </summary>
    public static class MAStringHelper
    {
        /// <summary>
        /// The date a value stands for, or the empty date.
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            return MAWrapperHelper.PlausiMinMaxDate(value);
        }

        /// <summary>
        /// The number a text stands for, or 0.
        /// </summary>
        public static decimal ToDecimal(object value)
        {
            decimal number;
            return value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? number : 0m;
        }

        public static int ToInt(object value)
        {
            return (int)Math.Round(ToDecimal(value));
        }
    }
}
