namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a cost unit: the company and its key.
    /// </summary>
    public class PCostUnitRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string PCostUnit { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string GetPCostUnit() { return Text(PCostUnit); }
    }
}
