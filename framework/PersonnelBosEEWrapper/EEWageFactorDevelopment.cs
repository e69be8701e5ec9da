/*
 * Wraps one version of an employee's wage factor as a row of a development list. The constructor
 * looks up the wage factor definition once, for the version's valid-from date. The getters then
 * read the employee, value and period from the version, and the key, description, tag and decimal
 * places from that definition.
 */
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// One value of an employee's wage factor in its development: who, which wage factor (as
    /// it was defined on the valid-from date), the value and its period.
    /// </summary>
    public class EEWageFactorDevelopment : BWBoInterface
    {
        private readonly EEWageFactor mVersion;
        private readonly WageFactor mWageFactor;

        public EEWageFactorDevelopment(EEWageFactor version)
        {
            mVersion = version;
            // The lookup uses the version's internal valid-from, so a definition changed later
            // shows as it stood then.
            mWageFactor = WageFactor.GetObjectFromObjectId(version.GetRoot().GetOidWageFactor(), null, version.GetInternalValidFrom());
        }

        public string ObjectID
        {
            get { return mVersion.ObjectID; }
        }

        public int GetPersonnelnumber() { return mVersion.GetRoot().GetEmployeeShort().GetPersonnelNumber(); }

        public string GetName()
        {
            EmployeeShort employee = mVersion.GetRoot().GetEmployeeShort();
            // Surname first, e.g. "Meier, Anna". An empty first name leaves "Meier, ".
            return employee.GetSurname() + ", " + employee.GetFirstname();
        }

        public string GetWageFactorKey() { return mWageFactor.GetWageFactorRoot().GetWageFactor(); }

        public string GetWageFactorDescription() { return mWageFactor.GetWageFactorTP().GetLongDescription(); }

        public TagEnum GetTag() { return mWageFactor.GetWageFactorTP().GetTag(); }

        public int GetNumberDecimalPlaces() { return mWageFactor.GetWageFactorTP().GetNumberDecimalPlaces(); }

        public VFixed GetDues() { return mVersion.GetHistory().GetDues(); }

        public bool GetNoAutomaticIncrease() { return mVersion.GetHistory().GetNoAutomaticIncrease(); }

        /// <summary>
        /// This is the same date used to look up mWageFactor, so the value and the definition
        /// belong to one point in time.
        /// </summary>
        public VDate GetValidFrom() { return mVersion.GetInternalValidFrom(); }

        public VDate GetValidUntil() { return mVersion.GetValidUntil(); }
    }
}
