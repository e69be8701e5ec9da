/*
 * Holds a dated note with subject and text; null strings become empty on get and set, and dates
 * pass in and out as new VDate objects rather than the stored one.
 */
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A dated note kept with a personnel record.
    /// </summary>
    public class Note : PData
    {
        public VDate Date { get; set; } = new VDate(VDate.EMPTYDATE);

        public string Subject { get; set; } = "";

        public string Text { get; set; } = "";

        public VDate GetDate() { return new VDate(Date); }

        public void SetDate(VDate value) { Date = new VDate(value); }

        public string GetSubject() { return Subject ?? ""; }

        public void SetSubject(string value) { Subject = value ?? ""; }

        public string GetText() { return Text ?? ""; }

        public void SetText(string value) { Text = value ?? ""; }
    }
}
