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

        /// <summary>
        /// Whether the empty and the open-end date are shown as dates (else as nothing).
        /// </summary>
        public bool VShowMinMaxDate { get; set; }

        public void SetDate(DateTime date)
        {
            Text = !VShowMinMaxDate && (date == VDate.EMPTYDATE || date.Date == VDate.MAXDATE) ? "" : date.ToString("d", CultureInfo.CurrentCulture);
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
