/*
 * Holds one version of a company's payroll settings as ten flags; CCompanySettings returns it from
 * GetCompanySettings as the history part of its PHistoryObject. Each flag has a public property
 * and a getter but no setter method, so writes go through the properties.
 */
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The payroll settings of a company (one version): which assignments its employees must
    /// have.
    /// </summary>
    public class CompanySettings : PData
    {
        public CompanySettings()
        {
        }

        /// <summary>
        /// Fills this object from another through the inherited Assign, as the copy constructor of
        /// CCompanyFoundation does.
        /// </summary>
        public CompanySettings(CompanySettings other)
        {
            Assign(other);
        }

        /// <summary>
        /// All flags start false, so a new version has every option off.
        /// </summary>
        public bool UsePlants { get; set; }

        public bool UseEmployeeCircle { get; set; }

        public bool UseEmployeeGroup { get; set; }

        public bool UseEmployeeFunction { get; set; }

        public bool UseCostCenter { get; set; }

        public bool UseCostUnit { get; set; }

        public bool UseDepartment { get; set; }

        public bool UseOrgUnit { get; set; }

        public bool UsePersonInCharge1 { get; set; }

        public bool UsePersonInCharge2 { get; set; }

        public bool GetUsePlants() { return UsePlants; }

        public bool GetUseEmployeeCircle() { return UseEmployeeCircle; }

        public bool GetUseEmployeeGroup() { return UseEmployeeGroup; }

        public bool GetUseEmployeeFunction() { return UseEmployeeFunction; }

        public bool GetUseCostCenter() { return UseCostCenter; }

        public bool GetUseCostUnit() { return UseCostUnit; }

        public bool GetUseDepartment() { return UseDepartment; }

        public bool GetUseOrgUnit() { return UseOrgUnit; }

        public bool GetUsePersonInCharge1() { return UsePersonInCharge1; }

        public bool GetUsePersonInCharge2() { return UsePersonInCharge2; }
    }
}
