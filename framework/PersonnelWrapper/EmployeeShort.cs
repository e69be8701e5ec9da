using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// What the personnel records keep of an employee: personnel number, name, entry and
    /// withdrawal, journalized until, and the state the payroll reports of him (in a
    /// calculation, its message, the last check run). It is the root of Employee (ObjectID =
    /// the employee's).
    /// </summary>
    public class EmployeeShort : PData
    {
        public EmployeeShort()
        {
        }

        public EmployeeShort(EmployeeShort other)
        {
            Assign(other);
        }

        public string OidPCompany { get; set; } = "";

        public int PersonnelNumber { get; set; }

        public string Surname { get; set; } = "";

        public string Firstname { get; set; } = "";

        public VDate DateOfEntry { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfWithDrawal { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate JournalizedUntil { get; set; } = new VDate(VDate.EMPTYDATE);

        public SexEnum Sex { get; set; }

        /// <summary>
        /// The social insurance number.
        /// </summary>
        public string InsuranceNo { get; set; } = "";

        /// <summary>
        /// The employee this one succeeds after a transfer from another company (empty: none).
        /// </summary>
        public string OidPredecessor { get; set; } = "";

        /// <summary>
        /// The payroll is calculating the employee now.
        /// </summary>
        public bool InValuation { get; set; }

        /// <summary>
        /// What the payroll's calculation reported of the employee (empty: nothing).
        /// </summary>
        public string StateOfValMessage { get; set; } = "";

        /// <summary>
        /// The month (any day of it) the last check run of the payroll was for (empty: none yet).
        /// </summary>
        public VDate LastCheck { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// The last check run found no errors.
        /// </summary>
        public bool StateOfLastCheck { get; set; }

        public int GetPersonnelNumber() { return PersonnelNumber; }

        public string GetSurname() { return Text(Surname); }

        public string GetFirstname() { return Text(Firstname); }

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string GetInsuranceNo() { return Text(InsuranceNo); }

        public void SetOidPCompany(string oidPCompany) { OidPCompany = oidPCompany ?? ""; }

        public VDate GetDateOfEntry() { return new VDate(DateOfEntry); }

        public VDate GetDateOfWithDrawal() { return new VDate(DateOfWithDrawal); }

        public VDate GetJournalizedUntil() { return new VDate(JournalizedUntil); }

        public SexEnum GetSexEnum() { return Sex; }

        public string GetOidPredecessor() { return Text(OidPredecessor); }

        public bool GetInValuation() { return InValuation; }

        public string GetStateOfValMessage() { return Text(StateOfValMessage); }

        public VDate GetLastCheck() { return new VDate(LastCheck); }

        public bool GetStateOfLastCheck() { return StateOfLastCheck; }
    }
}
