/*
 * Holds one version of an employee's employment as plain properties: entry and withdrawal dates,
 * contract, probation and permit dates with their limit flags, the object ids of occupations and
 * company assignments, and the lists of part cost centers and cost units. The Get and Set methods
 * wrap the properties; the public properties remain writable directly as well. The only logic is
 * the pair RevokeWithDrawal and IsReEntry: the first moves the withdrawal dates into the
 * WithDrawal...Revoked fields and empties them, and the second reads the moved date back to tell
 * whether this version revoked a withdrawal.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employment of an employee (one version of EEEmployment): entry and withdrawal,
    /// contract and permit dates, occupation and the assignments in the company. A version
    /// written by a re-entry keeps the withdrawal it revoked (WithDrawalRevoked...), so the
    /// re-entry can be cancelled.
    /// </summary>
    public class Employment : PData
    {
        /// <summary>
        /// Leaves every property at its initializer: empty dates, false flags, empty strings and
        /// empty lists.
        /// </summary>
        public Employment()
        {
        }

        /// <summary>
        /// Copy constructor; it builds the new version by handing the source to Assign inherited
        /// from PData.
        /// </summary>
        public Employment(Employment other)
        {
            Assign(other);
        }

        /// <summary>
        /// Every date starts as an empty VDate; IsWithDrawn and IsReEntry treat an empty date as
        /// not set.
        /// </summary>
        public VDate DateOfEntry { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfEntrySI { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfWithDrawal { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate DateOfWithDrawalSI { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ContractStart { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ProbationStart { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ProbationEnd { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate AllowableEntryDate { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate EntryDateBranche { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate EmploymentLtdBy { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate WorkPermitLtdBy { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate ResidPermitLtdBy { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate PassportValidTo { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// The three limit flags are independent of the matching LtdBy dates; nothing here ties a
        /// flag to its date.
        /// </summary>
        public bool LimitedEmployment { get; set; }

        public bool LimitedWorkPermit { get; set; }

        public bool LtdResidencePermit { get; set; }

        /// <summary>
        /// Object ids start as empty strings; the Get and Set methods pass them through Text in
        /// both directions.
        /// </summary>
        public string OidEntryReason { get; set; } = "";

        public string OidOccupationPriorER { get; set; } = "";

        public string OidOccupationGroupPriorER { get; set; } = "";

        public string OidOccupationReEntry { get; set; } = "";

        public string OidOccupationGroupReEntry { get; set; } = "";

        public string OidPlant { get; set; } = "";

        public string OidEmployeeCircle { get; set; } = "";

        public string OidEmployeeGroup { get; set; } = "";

        public string OidEmployeeFunction { get; set; } = "";

        public string OidCostCenter { get; set; } = "";

        public string OidCostUnit { get; set; } = "";

        public string OidDepartment { get; set; } = "";

        public string OidOrgUnit { get; set; } = "";

        public string OidPersonInCharge1 { get; set; } = "";

        public string OidPersonInCharge2 { get; set; } = "";

        public string OidPlantPlace { get; set; } = "";

        /// <summary>
        /// The lists start empty; the public setter can still replace one with null, which the Get
        /// methods below handle.
        /// </summary>
        public List<PartCostCenter> PartCostCenters { get; set; } = new List<PartCostCenter>();

        public List<PartCostUnit> PartCostUnits { get; set; } = new List<PartCostUnit>();

        /// <summary>
        /// Written only by RevokeWithDrawal; WithDrawalRevoked is what IsReEntry reads.
        /// </summary>
        public VDate WithDrawalRevoked { get; set; } = new VDate(VDate.EMPTYDATE);

        public VDate WithDrawalSIRevoked { get; set; } = new VDate(VDate.EMPTYDATE);

        /// <summary>
        /// Each date getter returns a new VDate built from the stored one and each setter stores a
        /// new VDate built from the argument, so the object handed in or out is a different
        /// instance from the one the property holds.
        /// </summary>
        public VDate GetDateOfEntry() { return new VDate(DateOfEntry); }

        public void SetDateOfEntry(VDate value) { DateOfEntry = new VDate(value); }

        public VDate GetDateOfEntrySI() { return new VDate(DateOfEntrySI); }

        public void SetDateOfEntrySI(VDate value) { DateOfEntrySI = new VDate(value); }

        /// <summary>
        /// The withdrawal dates have no Set methods; they change through the public properties or
        /// are emptied by RevokeWithDrawal.
        /// </summary>
        public VDate GetDateOfWithDrawal() { return new VDate(DateOfWithDrawal); }

        public VDate GetDateOfWithDrawalSI() { return new VDate(DateOfWithDrawalSI); }

        public VDate GetContractStart() { return new VDate(ContractStart); }

        public void SetContractStart(VDate value) { ContractStart = new VDate(value); }

        public VDate GetProbationStart() { return new VDate(ProbationStart); }

        public void SetProbationStart(VDate value) { ProbationStart = new VDate(value); }

        public VDate GetProbationEnd() { return new VDate(ProbationEnd); }

        public void SetProbationEnd(VDate value) { ProbationEnd = new VDate(value); }

        public VDate GetAllowableEntryDate() { return new VDate(AllowableEntryDate); }

        public void SetAllowableEntryDate(VDate value) { AllowableEntryDate = new VDate(value); }

        public VDate GetEntryDateBranche() { return new VDate(EntryDateBranche); }

        public void SetEntryDateBranche(VDate value) { EntryDateBranche = new VDate(value); }

        public VDate GetEmploymentLtdBy() { return new VDate(EmploymentLtdBy); }

        public void SetEmploymentLtdBy(VDate value) { EmploymentLtdBy = new VDate(value); }

        public VDate GetWorkPermitLtdBy() { return new VDate(WorkPermitLtdBy); }

        public void SetWorkPermitLtdBy(VDate value) { WorkPermitLtdBy = new VDate(value); }

        public VDate GetResidPermitLtdBy() { return new VDate(ResidPermitLtdBy); }

        public void SetResidPermitLtdBy(VDate value) { ResidPermitLtdBy = new VDate(value); }

        public VDate GetPassportValidTo() { return new VDate(PassportValidTo); }

        public void SetPassportValidTo(VDate value) { PassportValidTo = new VDate(value); }

        public bool GetLimitedEmployment() { return LimitedEmployment; }

        public void SetLimitedEmployment(bool value) { LimitedEmployment = value; }

        public bool GetLimitedWorkPermit() { return LimitedWorkPermit; }

        public void SetLimitedWorkPermit(bool value) { LimitedWorkPermit = value; }

        public bool GetLtdResidencePermit() { return LtdResidencePermit; }

        public void SetLtdResidencePermit(bool value) { LtdResidencePermit = value; }

        public string GetOidEntryReason() { return Text(OidEntryReason); }

        public void SetOidEntryReason(string value) { OidEntryReason = Text(value); }

        public string GetOidOccupationPriorER() { return Text(OidOccupationPriorER); }

        public void SetOidOccupationPriorER(string value) { OidOccupationPriorER = Text(value); }

        public string GetOidOccupationGroupPriorER() { return Text(OidOccupationGroupPriorER); }

        public void SetOidOccupationGroupPriorER(string value) { OidOccupationGroupPriorER = Text(value); }

        public string GetOidOccupationReEntry() { return Text(OidOccupationReEntry); }

        public void SetOidOccupationReEntry(string value) { OidOccupationReEntry = Text(value); }

        public string GetOidOccupationGroupReEntry() { return Text(OidOccupationGroupReEntry); }

        public void SetOidOccupationGroupReEntry(string value) { OidOccupationGroupReEntry = Text(value); }

        public string GetOidPlant() { return Text(OidPlant); }

        public void SetOidPlant(string value) { OidPlant = Text(value); }

        public string GetOidEmployeeCircle() { return Text(OidEmployeeCircle); }

        public void SetOidEmployeeCircle(string value) { OidEmployeeCircle = Text(value); }

        public string GetOidEmployeeGroup() { return Text(OidEmployeeGroup); }

        public void SetOidEmployeeGroup(string value) { OidEmployeeGroup = Text(value); }

        public string GetOidEmployeeFunction() { return Text(OidEmployeeFunction); }

        public void SetOidEmployeeFunction(string value) { OidEmployeeFunction = Text(value); }

        public string GetOidCostCenter() { return Text(OidCostCenter); }

        public void SetOidCostCenter(string value) { OidCostCenter = Text(value); }

        public string GetOidCostUnit() { return Text(OidCostUnit); }

        public void SetOidCostUnit(string value) { OidCostUnit = Text(value); }

        public string GetOidDepartment() { return Text(OidDepartment); }

        public void SetOidDepartment(string value) { OidDepartment = Text(value); }

        public string GetOidOrgUnit() { return Text(OidOrgUnit); }

        public void SetOidOrgUnit(string value) { OidOrgUnit = Text(value); }

        public string GetOidPersonInCharge1() { return Text(OidPersonInCharge1); }

        public void SetOidPersonInCharge1(string value) { OidPersonInCharge1 = Text(value); }

        public string GetOidPersonInCharge2() { return Text(OidPersonInCharge2); }

        public void SetOidPersonInCharge2(string value) { OidPersonInCharge2 = Text(value); }

        public string GetOidPlantPlace() { return Text(OidPlantPlace); }

        public void SetOidPlantPlace(string value) { OidPlantPlace = Text(value); }

        /// <summary>
        /// A null list yields an empty one; otherwise each element goes through Copy into a new
        /// list, so adding to or removing from the result leaves the stored list as it was.
        /// </summary>
        public List<PartCostCenter> GetPartCostCenters() { return (PartCostCenters ?? new List<PartCostCenter>()).Select(Copy).ToList(); }

        public List<PartCostUnit> GetPartCostUnits() { return (PartCostUnits ?? new List<PartCostUnit>()).Select(Copy).ToList(); }

        /// <summary>
        /// The employee has left (a withdrawal date is set).
        /// </summary>
        public bool IsWithDrawn() { return !GetDateOfWithDrawal().IsEmpty(); }

        /// <summary>
        /// The version was written by a re-entry (it revoked a withdrawal).
        /// </summary>
        public bool IsReEntry() { return !new VDate(WithDrawalRevoked).IsEmpty(); }

        /// <summary>
        /// Revokes the withdrawal: its dates are kept as revoked ones.
        /// </summary>
        public void RevokeWithDrawal()
        {
            // Must come before the two clears below, because it reads the withdrawal dates they
            // empty. Example: a version withdrawn at date D (work-law and SI) ends with both
            // revoked fields at D, both withdrawal fields empty, IsWithDrawn false and IsReEntry
            // true.
            WithDrawalRevoked = GetDateOfWithDrawal();
            WithDrawalSIRevoked = GetDateOfWithDrawalSI();
            // Called again on a version whose withdrawal is already empty, the steps above
            // overwrite the revoked fields with empty dates, and IsReEntry then returns false.
            DateOfWithDrawal = new VDate(VDate.EMPTYDATE);
            DateOfWithDrawalSI = new VDate(VDate.EMPTYDATE);
        }
    }
}
