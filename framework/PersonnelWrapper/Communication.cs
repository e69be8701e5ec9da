/*
 * Holds the ways to reach one contact person as six strings; each starts empty and is passed
 * through Text by both its getter and its setter.
 */
namespace PersonnelWrapper
{
    /// <summary>
    /// How to reach someone: contact person, telephone, fax, mobile, e-mail, homepage.
    /// </summary>
    public class Communication : PData
    {
        /// <summary>
        /// DEUVSender writes this object's contact person, telephone, fax, e-mail and homepage into
        /// each contact section of its communication-server file.
        /// </summary>
        public string ContactPerson { get; set; } = "";

        public string TelephoneNumber { get; set; } = "";

        public string FaxNumber { get; set; } = "";

        /// <summary>
        /// MobileNumber is kept here but is not among the keys DEUVSender writes to that file.
        /// </summary>
        public string MobileNumber { get; set; } = "";

        public string EmailAddress { get; set; } = "";

        public string InternetAddress { get; set; } = "";

        public string GetContactPerson() { return Text(ContactPerson); }

        public void SetContactPerson(string value) { ContactPerson = Text(value); }

        public string GetTelephoneNumber() { return Text(TelephoneNumber); }

        public void SetTelephoneNumber(string value) { TelephoneNumber = Text(value); }

        public string GetFaxNumber() { return Text(FaxNumber); }

        public void SetFaxNumber(string value) { FaxNumber = Text(value); }

        public string GetMobileNumber() { return Text(MobileNumber); }

        public void SetMobileNumber(string value) { MobileNumber = Text(value); }

        public string GetEmailAddress() { return Text(EmailAddress); }

        public void SetEmailAddress(string value) { EmailAddress = Text(value); }

        public string GetInternetAddress() { return Text(InternetAddress); }

        public void SetInternetAddress(string value) { InternetAddress = Text(value); }
    }
}
