using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The attributes of a notice (one version): its type (a designation of the kind
    /// tyodNoticeOfSalary), the individual text and the last day it is valid (empty: open).
    /// </summary>
    public class EENoticeOfSalaryTP : PData
    {
        public EENoticeOfSalaryTP()
        {
        }

        public EENoticeOfSalaryTP(EENoticeOfSalaryTP other)
        {
            Assign(other);
        }

        public string OidNoticeOfSalary { get; set; } = "";

        public string Notice { get; set; } = "";

        public VDate ValidUntil { get; set; } = new VDate(VDate.EMPTYDATE);

        public string GetOidNoticeOfSalary() { return Text(OidNoticeOfSalary); }

        public void SetOidNoticeOfSalary(string oid) { OidNoticeOfSalary = oid ?? ""; }

        public string GetNotice() { return Text(Notice); }

        public void SetNotice(string notice) { Notice = notice ?? ""; }

        public VDate GetValidUntil() { return new VDate(ValidUntil); }

        public void SetValidUntil(VDate date) { ValidUntil = new VDate(date); }
    }
}
