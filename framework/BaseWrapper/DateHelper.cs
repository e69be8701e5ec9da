using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>
    /// Dates as the user reads them.
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// The date in the user's short date form; the empty date as an empty text.
        /// </summary>
        public static string GetViewDate(VDate date)
        {
            return date == null ? "" : date.ToString();
        }

        /// <summary>
        /// The date a user typed, also in short forms: "15.5." and "1505" (this year), "15.5.26",
        /// "150526", "15052026" (day before month), or the user's date form; empty text is the empty date. A text
        /// that is no date throws a VException.
        /// </summary>
        public static VDate _GuessDate(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0)
                return new VDate(VDate.EMPTYDATE);
            DateTime date;
            string[] parts = text.Split(new[] { '.', '/', '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 3 && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return new VDate(date);
            if (parts.Length == 1 && (text.Length == 4 || text.Length == 6 || text.Length == 8))
                parts = text.Length == 4 ? new[] { text.Substring(0, 2), text.Substring(2, 2) } : new[] { text.Substring(0, 2), text.Substring(2, 2), text.Substring(4) };
            int day, month, year = DateTime.Today.Year;
            if ((parts.Length == 2 || parts.Length == 3) && int.TryParse(parts[0], out day) && int.TryParse(parts[1], out month)
                && (parts.Length == 2 || int.TryParse(parts[2], out year)))
            {
                if (parts.Length == 3 && parts[2].Length <= 2)
                    year = CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(year);
                if (month >= 1 && month <= 12 && year >= 1 && year <= 9999 && day >= 1 && day <= DateTime.DaysInMonth(year, month))
                    return new VDate(new DateTime(year, month, day));
            }
            throw new VException("DateHelper", "\"" + text + "\" ist kein gültiges Datum.", 0);
        }
    }
}
