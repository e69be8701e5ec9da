using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// An employee as the payroll's employee lists show him (the record type of such lists).
    /// </summary>
    public class EmployeeExtended : BWBoInterface
    {
        private readonly Employee mEe;

        public EmployeeExtended(Employee ee)
        {
            mEe = ee;
        }

        public string ObjectID
        {
            get { return mEe.ObjectID; }
        }
    }
}
