using System;
using System.Globalization;
using BaseWrapper;

namespace VCostingHelper
{
    /// <summary>
    /// Date helpers of the costing documents. Dates that a field may hold lie between
    /// 01.01.1950 and 31.12.2099; the empty date and the open end are special.
    /// </summary>
    public static class MAWrapperHelper
    {
        private static readonly DateTime sMinComponentDate = new DateTime(1950, 1, 1);
        private static readonly DateTime sMaxComponentDate = new DateTime(2099, 12, 31);

        /// <summary>
        /// The date a value (a date, a VDate, a text) stands for: nothing or no date gives the
        /// empty date, the open end and later give VDate.MAXDATE.
        /// </summary>
        public static DateTime PlausiMinMaxDate(object value)
        {
            DateTime date = VDate.EMPTYDATE;
            if (value is DateTime)
                date = ((DateTime)value).Date;
            else if (value is VDate)
                date = ((VDate)value).GetDate();
            else if (value != null && !DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                date = VDate.EMPTYDATE;
            return date.Date >= VDate.MAXDATE ? VDate.MAXDATE : date.Date;
        }

        /// <summary>
        /// Whether a field may hold date: the empty date, the open end, or a date between
        /// 01.01.1950 and 31.12.2099.
        /// </summary>
        public static bool PlausiMinMaxDateForComponent(DateTime date)
        {
            return date == VDate.EMPTYDATE || date.Date == VDate.MAXDATE || (date.Date >= sMinComponentDate && date.Date <= sMaxComponentDate);
        }

        /// <summary>
        /// The empty date ("no date").
        /// </summary>
        public static DateTime EmptyDate()
        {
            return VDate.EMPTYDATE;
        }

        public static bool IsEmptyDate(DateTime date)
        {
            return date == VDate.EMPTYDATE;
        }

        public static DateTime GetFirstDayOfMonth(DateTime date)
        {
            return date == VDate.EMPTYDATE ? date : new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime GetLastDayOfMonth(DateTime date)
        {
            return date == VDate.EMPTYDATE || date.Date >= VDate.MAXDATE ? date.Date : new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// The date the text holds (as the user types it); the empty date for none.
        /// </summary>
        public static DateTime StringToDateTime(string text)
        {
            DateTime date;
            return !string.IsNullOrEmpty(text) && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date.Date : VDate.EMPTYDATE;
        }
    }
}
