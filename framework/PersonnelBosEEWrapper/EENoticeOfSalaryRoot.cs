using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The root of a notice on an employee's salary statement: the employee (a copy of what
    /// the personnel records keep of him).
    /// </summary>
    public class EENoticeOfSalaryRoot : PData
    {
        public EENoticeOfSalaryRoot()
        {
        }

        public EENoticeOfSalaryRoot(EENoticeOfSalaryRoot other)
        {
            Assign(other);
        }

        public EmployeeShort EmployeeShort { get; set; } = new EmployeeShort();

        public EmployeeShort GetEmployeeShort()
        {
            return EmployeeShort ?? (EmployeeShort = new EmployeeShort());
        }

        public void SetEmployeeShort(EmployeeShort employee)
        {
            EmployeeShort = PData.Copy(employee);
        }
    }
}
