using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// A date of the business layer that may be empty. EMPTYDATE and MAXDATE stand for "no
    /// date" and "open end".
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VDate : VObject, IComparable<VDate>
    {
        public static readonly DateTime EMPTYDATE = DateTime.MinValue;
        public static readonly DateTime MAXDATE = new DateTime(9999, 12, 31);

        [JsonProperty("Date")]
        private DateTime mDate;

        /// <summary>
        /// Today (the parts' code takes a new VDate for the current date; the empty date is
        /// new VDate(VDate.EMPTYDATE)).
        /// </summary>
        public VDate()
        {
            mDate = DateTime.Today;
        }

        public VDate(DateTime date)
        {
            mDate = date.Date;
        }

        public VDate(VDate date)
        {
            mDate = date == null ? EMPTYDATE : date.mDate;
        }

        /// <summary>
        /// A date from its text: "YYYY-MM-DD" or the user's short date form (as ToString gives
        /// it); an empty or unreadable text gives the empty date.
        /// </summary>
        public VDate(string text)
        {
            DateTime date;
            text = (text ?? "").Trim();
            if (DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                mDate = date.Date;
            else
                mDate = EMPTYDATE;
        }

        /// <summary>
        /// A date from its parts; the month counts from 0 (January) to 11 (December).
        /// </summary>
        public VDate(int day, int month, int year)
        {
            mDate = new DateTime(year, month + 1, day);
        }

        public VDate SubDay(int days)
        {
            return new VDate(mDate.AddDays(-days));
        }

        public VDate AddMonth(int months)
        {
            return new VDate(mDate.AddMonths(months));
        }

        public VDate SubMonth(int months)
        {
            return new VDate(mDate.AddMonths(-months));
        }

        public VDate AddYear(int years)
        {
            return new VDate(mDate.AddYears(years));
        }

        /// <summary>
        /// The date as the business layer's interfaces take it.
        /// </summary>
        public DateTime ToIdl()
        {
            return mDate;
        }

        public static bool operator ==(VDate a, DateTime b)
        {
            return !ReferenceEquals(a, null) && a.mDate == b.Date;
        }

        public static bool operator !=(VDate a, DateTime b)
        {
            return !(a == b);
        }

        public static bool operator <(VDate a, VDate b)
        {
            return a.mDate < b.mDate;
        }

        public static bool operator >(VDate a, VDate b)
        {
            return a.mDate > b.mDate;
        }

        public static bool operator <=(VDate a, VDate b)
        {
            return a.mDate <= b.mDate;
        }

        public static bool operator >=(VDate a, VDate b)
        {
            return a.mDate >= b.mDate;
        }

        public bool op_Equality(DateTime date)
        {
            return this == date;
        }

        public bool op_Inequality(DateTime date)
        {
            return this != date;
        }

        public override bool Equals(object obj)
        {
            VDate other = obj as VDate;
            return other != null && other.mDate == mDate;
        }

        public override int GetHashCode()
        {
            return mDate.GetHashCode();
        }

        public bool IsEmpty()
        {
            return mDate == EMPTYDATE;
        }

        public DateTime GetDate()
        {
            return mDate;
        }

        public DateTime ToDateTime()
        {
            return mDate;
        }

        /// <summary>
        /// The date days later (earlier for a negative count); the empty and the open-end date
        /// stay as they are.
        /// </summary>
        public VDate AddDay(int days)
        {
            if (IsEmpty() || mDate == MAXDATE)
                return new VDate(this);
            return new VDate(mDate.AddDays(days));
        }

        public VDate GetFirstDayOfMonth()
        {
            if (IsEmpty() || mDate == MAXDATE)
                return new VDate(this);
            return new VDate(new DateTime(mDate.Year, mDate.Month, 1));
        }

        public VDate GetLastDayOfMonth()
        {
            if (IsEmpty())
                return new VDate(this);
            return new VDate(new DateTime(mDate.Year, mDate.Month, DateTime.DaysInMonth(mDate.Year, mDate.Month)));
        }

        public int GetYear()
        {
            return mDate.Year;
        }

        public int GetMonth()
        {
            return mDate.Month;
        }

        public void op_Assign(VDate date)
        {
            mDate = date == null ? EMPTYDATE : date.mDate;
        }

        public void op_Assign(DateTime date)
        {
            mDate = date.Date;
        }

        public bool op_LessThan(VDate other)
        {
            return CompareTo(other) < 0;
        }

        public bool op_LessThanOrEqual(VDate other)
        {
            return CompareTo(other) <= 0;
        }

        public bool op_GreaterThan(VDate other)
        {
            return CompareTo(other) > 0;
        }

        public bool op_GreaterThanOrEqual(VDate other)
        {
            return CompareTo(other) >= 0;
        }

        public bool op_Equality(VDate other)
        {
            return CompareTo(other) == 0;
        }

        public bool op_Inequality(VDate other)
        {
            return CompareTo(other) != 0;
        }

        public int CompareTo(VDate other)
        {
            return mDate.CompareTo(other == null ? EMPTYDATE : other.mDate);
        }

        public override string ToString()
        {
            return IsEmpty() ? "" : mDate.ToString("d");
        }

        public override void Dispose()
        {
        }
    }
}
