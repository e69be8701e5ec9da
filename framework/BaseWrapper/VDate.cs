using System;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// A date of the business layer that may be empty. EMPTYDATE and MAXDATE stand for "no
    /// date" and "open end".
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VDate : IDisposable, IComparable<VDate>
    {
        public static readonly DateTime EMPTYDATE = DateTime.MinValue;
        public static readonly DateTime MAXDATE = new DateTime(9999, 12, 31);

        [JsonProperty("Date")]
        private DateTime mDate;

        public VDate()
        {
            mDate = EMPTYDATE;
        }

        public VDate(DateTime date)
        {
            mDate = date.Date;
        }

        public VDate(VDate date)
        {
            mDate = date == null ? EMPTYDATE : date.mDate;
        }

        public VDate(int day, int month, int year)
        {
            mDate = new DateTime(year, month, day);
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

        public void Dispose()
        {
        }
    }
}
