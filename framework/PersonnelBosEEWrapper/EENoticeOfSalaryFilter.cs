using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// What a search of notices asks for: the company, the personnel number (none: any), the
    /// start of the surname, the notice type, employees not withdrawn before a reference date
    /// (Stichtag Austritt; empty: all), and either the notices still running after the
    /// employee's journalized period ("nach Journalisierung") or those valid in a period
    /// (from/until, each may be empty).
    /// </summary>
    public class EENoticeOfSalaryFilter : IDisposable
    {
        private string mOidPCompany = "";
        private int? mPnr;
        private string mSurname = "";
        private string mOidNoticeOfSalary = "";
        private VDate mFixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
        private bool mAfterJournalized;
        private VDate mFromDate = new VDate(VDate.EMPTYDATE);
        private VDate mUntilDate = new VDate(VDate.EMPTYDATE);

        public void SetOidPCompany(string oid) { mOidPCompany = oid ?? ""; }

        public void SetPnr(int pnr) { mPnr = pnr; }

        public void SetSurname(string surname) { mSurname = (surname ?? "").Trim(); }

        public void SetOidNoticeOfSalary(string oid) { mOidNoticeOfSalary = oid ?? ""; }

        public void SetFixedDateOfWithDrawal(VDate date) { mFixedDateOfWithDrawal = new VDate(date); }

        public void SetAfterJournalized(bool afterJournalized) { mAfterJournalized = afterJournalized; }

        public void SetFromDate(VDate date) { mFromDate = new VDate(date); }

        public void SetUntilDate(VDate date) { mUntilDate = new VDate(date); }

        /// <summary>
        /// Whether the notice (showing its employee as he is kept now) meets every criterion.
        /// </summary>
        public bool Matches(EENoticeOfSalary notice)
        {
            EmployeeShort employee = notice.GetRoot().GetEmployeeShort();
            VDate withdrawal = employee.GetDateOfWithDrawal();
            if (employee.GetOidPCompany() != mOidPCompany
                || (mPnr.HasValue && employee.GetPersonnelNumber() != mPnr.Value)
                || !employee.GetSurname().StartsWith(mSurname, StringComparison.CurrentCultureIgnoreCase)
                || (mOidNoticeOfSalary.Length > 0 && notice.GetHistory().GetOidNoticeOfSalary() != mOidNoticeOfSalary)
                || (!mFixedDateOfWithDrawal.IsEmpty() && !withdrawal.IsEmpty() && withdrawal.op_LessThan(mFixedDateOfWithDrawal)))
                return false;
            VDate validFrom = notice.GetValidFrom();
            VDate validUntil = notice.GetHistory().GetValidUntil();
            if (mAfterJournalized)
            {
                VDate journalizedUntil = employee.GetJournalizedUntil();
                return journalizedUntil.IsEmpty() || validUntil.IsEmpty() || validUntil.op_GreaterThan(journalizedUntil);
            }
            return (mFromDate.IsEmpty() || validUntil.IsEmpty() || validUntil.op_GreaterThanOrEqual(mFromDate))
                && (mUntilDate.IsEmpty() || validFrom.op_LessThanOrEqual(mUntilDate));
        }

        public void Dispose()
        {
        }
    }
}
