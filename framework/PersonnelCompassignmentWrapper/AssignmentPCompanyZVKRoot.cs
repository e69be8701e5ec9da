using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The root of a ZVK assignment: the company, optionally one of its plants, and the ZVK
    /// recipient (the fund) it is assigned to.
    /// </summary>
    public class AssignmentPCompanyZVKRoot : PData
    {
        public string OidPCompany { get; set; } = "";

        public string OidPlant { get; set; } = "";

        public string OidRecipient { get; set; } = "";

        public string GetOidPCompany() { return Text(OidPCompany); }

        public void SetOidPCompany(string value) { OidPCompany = Text(value); }

        public string GetOidPlant() { return Text(OidPlant); }

        public void SetOidPlant(string value) { OidPlant = Text(value); }

        public string GetOidRecipient() { return Text(OidRecipient); }

        public void SetOidRecipient(string value) { OidRecipient = Text(value); }
    }
}
