using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// Further criteria on employees (TPEmployeeExtendedFilterPanel): the plant and a range of
    /// entry dates; an empty criterion takes any employee.
    /// </summary>
    public class EmployeeExtendedFilter
    {
        public string OidPlant { get; set; } = "";

        public VDate DateOfEntryFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfEntryUntil { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// Whether the employee (the version shown) meets every criterion.
        /// </summary>
        public bool Matches(Employee employee)
        {
            if (employee == null)
                return false;
            VDate entry = employee.GetRoot().GetDateOfEntry();
            return (string.IsNullOrEmpty(OidPlant) || employee.GetHistory().GetOidPlant() == OidPlant)
                && (DateOfEntryFrom.IsEmpty() || entry.op_GreaterThanOrEqual(DateOfEntryFrom))
                && (DateOfEntryUntil.IsEmpty() || (!entry.IsEmpty() && entry.op_LessThanOrEqual(DateOfEntryUntil)));
        }
    }
}
