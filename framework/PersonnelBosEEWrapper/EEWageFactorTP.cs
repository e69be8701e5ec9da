using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The attributes of an employee's wage factor (one version): its value (Wert), whether it
    /// is printed on the pay statement, and whether general increases leave it alone.
    /// </summary>
    public class EEWageFactorTP : PData
    {
        public EEWageFactorTP()
        {
        }

        public EEWageFactorTP(EEWageFactorTP other)
        {
            Assign(other);
        }

        public VFixed Dues { get; set; } = new VFixed();

        public bool PrintOnStatementOfEarnings { get; set; }

        public bool NoAutomaticIncrease { get; set; }

        public VFixed GetDues() { return new VFixed(Dues); }

        public void SetDues(VFixed dues) { Dues = new VFixed(dues); }

        public bool GetPrintOnStatementOfEarnings() { return PrintOnStatementOfEarnings; }

        public void SetPrintOnStatementOfEarnings(bool print) { PrintOnStatementOfEarnings = print; }

        public bool GetNoAutomaticIncrease() { return NoAutomaticIncrease; }

        public void SetNoAutomaticIncrease(bool noIncrease) { NoAutomaticIncrease = noIncrease; }
    }
}
