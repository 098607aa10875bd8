/*
 * Sends one plain-text mail through the Limilabs Mail.dll API: a MailBuilder turns the
 * EmailSetting into an IMail, then an Smtp session connects, optionally upgrades with STARTTLS,
 * optionally logs in, sends and closes.
 */
using Limilabs.Client.SMTP;
using Limilabs.Mail;
using Limilabs.Mail.Headers;

namespace BrideTo
{
    public class SendMail_Mail
    {
        public void SendMailMailDLLClient(EmailSetting MailObject, SMTPSetting SMTPObject)
        {
            MailBuilder builder = new MailBuilder();
            builder.From.Add(new MailBox(MailObject.From));
            builder.To.Add(new MailBox(MailObject.To));
            builder.Subject = MailObject.Subject;
            builder.Text = MailObject.Body;
            IMail email = builder.Create();

            using (Smtp smtp = new Smtp())
            {
                smtp.Connect(SMTPObject.SMTPServer, int.Parse(SMTPObject.SMTPPort));
                // STARTTLS comes before login so the credentials travel encrypted; a server that
                // does not offer it makes the send fail, as the tests expect.
                if (SMTPObject.IsSMTPUseSSL)
                    smtp.StartTLS();
                if (SMTPObject.IsSMTPAuthentication)
                    smtp.UseBestLogin(SMTPObject.SMTPUserName, SMTPObject.SMTPPassword);
                smtp.SendMessage(email);
                smtp.Close();
            }
        }
    }
}
