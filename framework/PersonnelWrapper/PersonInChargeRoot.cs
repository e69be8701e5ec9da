namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a person in charge: the company and its key.
    /// </summary>
    public class PersonInChargeRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string PersonInCharge { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string GetPersonInCharge() { return Text(PersonInCharge); }
    }
}
