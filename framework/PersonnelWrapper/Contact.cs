/*
 * Holds one contact's name, function, telephone number, e-mail address and remark as strings that
 * start empty and pass through Text when read or set.
 */
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A contact kept with a personnel record: a person, how to reach them, a remark.
    /// </summary>
    public class Contact : PData
    {
        /// <summary>
        /// Assigning a property directly skips Text; only the Get and Set methods apply it.
        /// </summary>
        public string Name { get; set; } = "";

        public string Function { get; set; } = "";

        public string TelephoneNumber { get; set; } = "";

        public string EmailAddress { get; set; } = "";

        public string Remark { get; set; } = "";

        public string GetName() { return Text(Name); }

        public void SetName(string value) { Name = Text(value); }

        public string GetFunction() { return Text(Function); }

        public void SetFunction(string value) { Function = Text(value); }

        public string GetTelephoneNumber() { return Text(TelephoneNumber); }

        public void SetTelephoneNumber(string value) { TelephoneNumber = Text(value); }

        public string GetEmailAddress() { return Text(EmailAddress); }

        public void SetEmailAddress(string value) { EmailAddress = Text(value); }

        public string GetRemark() { return Text(Remark); }

        public void SetRemark(string value) { Remark = Text(value); }
    }
}
