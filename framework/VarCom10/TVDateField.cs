using System;
using System.Globalization;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// An edit for a date; an empty field is the empty date.
    /// </summary>
    public class TVDateField : TVEdit
    {
        public void SetFocus()
        {
            Focus();
        }

        public void SetDate(DateTime date)
        {
            Text = date == VDate.EMPTYDATE ? "" : date.ToString("d", CultureInfo.CurrentCulture);
        }

        public void SetDate(VDate date)
        {
            SetDate(date == null ? VDate.EMPTYDATE : date.GetDate());
        }

        /// <summary>
        /// The date typed in; VDate.EMPTYDATE when the field is empty or holds no date.
        /// </summary>
        public DateTime GetDate()
        {
            DateTime date;
            return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date.Date : VDate.EMPTYDATE;
        }

        public VDate GetVDate()
        {
            return new VDate(GetDate());
        }
    }
}
