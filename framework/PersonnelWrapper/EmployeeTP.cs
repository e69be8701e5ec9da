namespace PersonnelWrapper
{
    /// <summary>
    /// The time-dependent attributes of an employee (one version).
    /// </summary>
    public class EmployeeTP : PData
    {
        public string OidEmployee { get; set; } = "";

        public string OidPlant { get; set; } = "";

        public string GetOidEmployee() { return Text(OidEmployee); }

        public string GetOidPlant() { return Text(OidPlant); }
    }
}
