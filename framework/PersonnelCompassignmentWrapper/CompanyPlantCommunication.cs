using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// How a company or plant is reached: telephone, fax, e-mail, homepage, contact person.
    /// </summary>
    public class CompanyPlantCommunication : PData
    {
        public string Phone { get; set; } = "";

        public string Fax { get; set; } = "";

        public string EMail { get; set; } = "";

        public string HomepageURL { get; set; } = "";

        public string ContactPerson { get; set; } = "";

        public string GetPhone() { return Text(Phone); }

        public string GetFax() { return Text(Fax); }

        public string GetEMail() { return Text(EMail); }

        public string GetHomepageURL() { return Text(HomepageURL); }

        public string GetContactPerson() { return Text(ContactPerson); }
    }
}
