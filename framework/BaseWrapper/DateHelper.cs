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
    }
}
