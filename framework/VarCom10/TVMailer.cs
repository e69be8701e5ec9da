using System;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Writes a mail: MailDialog lets the user edit recipient, subject and text, Connect opens
    /// the mail client (see MailHelper), SendMail sends.
    /// </summary>
    public class TVMailer : IDisposable
    {
        /// <summary>
        /// When set, answers the mail dialog in place of the user (it may change the mail); used
        /// where no one sits at the screen, as in the tests.
        /// </summary>
        public static Func<TVMailer, bool> Responder;

        private SmtpClient mClient;

        public string ToAddress { get; set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// Shows the mail to the user; true when it is to be sent.
        /// </summary>
        public bool MailDialog()
        {
            if (Responder != null)
                return Responder(this);
            using (Form dialog = new Form { Text = "E-Mail", Width = 480, Height = 360, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                TextBox to = new TextBox { Text = ToAddress, Dock = DockStyle.Top };
                TextBox subject = new TextBox { Text = Subject, Dock = DockStyle.Top };
                TextBox body = new TextBox { Text = Body, Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                Button send = new Button { Text = "Senden", DialogResult = DialogResult.OK };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(send);
                dialog.Controls.Add(body);
                dialog.Controls.Add(new Label { Text = "Betreff", Dock = DockStyle.Top, Height = 16 });
                dialog.Controls.Add(subject);
                dialog.Controls.Add(new Label { Text = "An", Dock = DockStyle.Top, Height = 16 });
                dialog.Controls.Add(to);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = send;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                ToAddress = to.Text;
                Subject = subject.Text;
                Body = body.Text;
                return true;
            }
        }

        public void Connect()
        {
            if (mClient == null)
                mClient = MailHelper.CreateClient();
        }

        /// <summary>
        /// Sends the mail through the client Connect opened.
        /// </summary>
        public void SendMail()
        {
            Connect();
            using (MailMessage message = new MailMessage(MailHelper.GetSenderAddress(), ToAddress, Subject ?? "", Body ?? ""))
                mClient.Send(message);
        }

        public void Dispose()
        {
            if (mClient != null)
                mClient.Dispose();
            mClient = null;
        }
    }
}
