namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a plant (Betriebsstätte): the company it belongs to.
    /// </summary>
    public class PPlantFoundationRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }
    }
}
