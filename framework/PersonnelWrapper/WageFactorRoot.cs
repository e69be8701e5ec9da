namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a wage factor: its key (Lohnfaktor), which never changes.
    /// </summary>
    public class WageFactorRoot : PData
    {
        public string WageFactor { get; set; } = "";

        public string GetWageFactor() { return Text(WageFactor); }
    }
}
