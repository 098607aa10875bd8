/*
 * Sends the mail with System.Net.Mail.SmtpClient, mapping the SSL flag to EnableSsl and setting
 * credentials only when authentication is chosen.
 */
using System.Net;
using System.Net.Mail;

namespace BrideTo
{
    public class SendMail_NETMail
    {
        public void SendMailSmtpClient(EmailSetting MailObject, SMTPSetting SMTPObject)
        {
            using (SmtpClient client = new SmtpClient(SMTPObject.SMTPServer, int.Parse(SMTPObject.SMTPPort)))
            using (MailMessage message = new MailMessage(MailObject.From, MailObject.To, MailObject.Subject, MailObject.Body))
            {
                // With EnableSsl, SmtpClient issues STARTTLS and throws if the server does not
                // support it.
                client.EnableSsl = SMTPObject.IsSMTPUseSSL;
                if (SMTPObject.IsSMTPAuthentication)
                    client.Credentials = new NetworkCredential(SMTPObject.SMTPUserName, SMTPObject.SMTPPassword);
                client.Send(message);
            }
        }
    }
}
