using System;
using System.IO;
using System.Net.Mail;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Sends the program's mails. There is no mail server: each mail is written as a .eml file
    /// into the pickup folder (setting "MailPickupFolder" or the environment variable
    /// ENTERPRISE_MAIL, else "mail" in the output folder), where a mail service may take it.
    /// </summary>
    public static class MailHelper
    {
        public static string GetPickupFolder()
        {
            string folder = DataStore.GetSetting("MailPickupFolder", "ENTERPRISE_MAIL");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(DataStore.GetOutputFolder(), "mail");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A client that delivers into the pickup folder.
        /// </summary>
        public static SmtpClient CreateClient()
        {
            return new SmtpClient
            {
                DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory,
                PickupDirectoryLocation = GetPickupFolder(),
            };
        }

        /// <summary>
        /// Sends a mail to the address (several separated by ',' or ';'), with the file attached
        /// when one is given.
        /// </summary>
        public static void Send(string to, string subject, string body, string attachment)
        {
            using (MailMessage message = new MailMessage { From = new MailAddress(GetSenderAddress()), Subject = subject ?? "", Body = body ?? "" })
            {
                foreach (string address in (to ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                    message.To.Add(address.Trim());
                if (!string.IsNullOrEmpty(attachment))
                    message.Attachments.Add(new Attachment(attachment));
                CreateClient().Send(message);
            }
        }

        /// <summary>
        /// The sender of the program's mails: the user of the session.
        /// </summary>
        public static string GetSenderAddress()
        {
            return Environment.UserName + "@localhost";
        }
    }
}
