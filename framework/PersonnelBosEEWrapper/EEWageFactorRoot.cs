using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The root of an employee's wage factor: the employee (a copy of what the personnel
    /// records keep of him) and the wage factor assigned.
    /// </summary>
    public class EEWageFactorRoot : PData
    {
        public EEWageFactorRoot()
        {
        }

        public EEWageFactorRoot(EEWageFactorRoot other)
        {
            Assign(other);
        }

        public EmployeeShort EmployeeShort { get; set; } = new EmployeeShort();

        public string OidWageFactor { get; set; } = "";

        public EmployeeShort GetEmployeeShort() { return EmployeeShort ?? new EmployeeShort(); }

        public void SetEmployeeShort(EmployeeShort employee) { EmployeeShort = PData.Copy(employee); }

        public string GetOidWageFactor() { return Text(OidWageFactor); }

        public void SetOidWageFactor(string oid) { OidWageFactor = oid ?? ""; }
    }
}
