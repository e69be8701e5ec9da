using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// What the personnel records keep of an employee: personnel number, name, entry and
    /// withdrawal, journalized until. It is the root of Employee (ObjectID = the employee's).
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

        public VDate DateOfEntry { get; set; } = new VDate();

        public VDate DateOfWithDrawal { get; set; } = new VDate();

        public VDate JournalizedUntil { get; set; } = new VDate();

        /// <summary>
        /// The social insurance number.
        /// </summary>
        public string InsuranceNo { get; set; } = "";

        /// <summary>
        /// The employee this one succeeds after a transfer from another company (empty: none).
        /// </summary>
        public string OidPredecessor { get; set; } = "";

        public int GetPersonnelNumber() { return PersonnelNumber; }

        public string GetSurname() { return Text(Surname); }

        public string GetFirstname() { return Text(Firstname); }

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string GetInsuranceNo() { return Text(InsuranceNo); }

        public VDate GetDateOfEntry() { return new VDate(DateOfEntry); }

        public VDate GetDateOfWithDrawal() { return new VDate(DateOfWithDrawal); }

        public VDate GetJournalizedUntil() { return new VDate(JournalizedUntil); }

        public string GetOidPredecessor() { return Text(OidPredecessor); }
    }
}
