using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The attributes of a bank (one version): name, sort code (BLZ), BIC.
    /// </summary>
    public class BankTP : PData
    {
        public string ShortDescription { get; set; } = "";

        public string BankCodeNumber { get; set; } = "";

        public string BicCode { get; set; } = "";

        public string GetShortDescription() { return Text(ShortDescription); }

        public string GetBankCodeNumber() { return Text(BankCodeNumber); }

        public string GetBicCode() { return Text(BicCode); }
    }
}
