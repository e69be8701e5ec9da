namespace PersonnelWrapper
{
    /// <summary>
    /// The attributes of a wage factor (one version): description, whether it is printed on
    /// the pay statement by default, its kind and the decimal places of its values.
    /// </summary>
    public class WageFactorTP : PData
    {
        public string LongDescription { get; set; } = "";

        public bool PrintOnStatementOfEarnings { get; set; }

        public TagEnum Tag { get; set; }

        public int NumberDecimalPlaces { get; set; } = 2;

        public string GetLongDescription() { return Text(LongDescription); }

        public bool GetPrintOnStatementOfEarnings() { return PrintOnStatementOfEarnings; }

        public TagEnum GetTag() { return Tag; }

        public int GetNumberDecimalPlaces() { return NumberDecimalPlaces; }
    }
}
