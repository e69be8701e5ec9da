namespace PersonnelWrapper
{
    /// <summary>
    /// The root of a person in charge: the company, its key, how the person is reached.
    /// </summary>
    public class PersonInChargeRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string PersonInCharge { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public string Phone { get; set; } = "";

        public string Email { get; set; } = "";

        public string GetPersonInCharge() { return Text(PersonInCharge); }

        public string GetPhone() { return Text(Phone); }

        public string GetEmail() { return Text(Email); }
    }
}
