/*
 * Sends the same plain-text mail through MailKit: the EmailSetting becomes a MimeMessage, and an
 * SmtpClient connects, logs in only if asked, sends and disconnects.
 */
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace BrideTo
{
    public class SendMail_MailKit
    {
        public void SendMailMailKitClient(EmailSetting MailObject, SMTPSetting SMTPObject)
        {
            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(MailObject.From));
            message.To.Add(MailboxAddress.Parse(MailObject.To));
            message.Subject = MailObject.Subject;
            message.Body = new TextPart("plain") { Text = MailObject.Body };

            using (SmtpClient client = new SmtpClient())
            {
                // The SSL flag means STARTTLS on the plain port, not TLS from the first byte; with
                // StartTls MailKit throws if the server lacks STARTTLS, while None sends in the
                // clear.
                client.Connect(SMTPObject.SMTPServer, int.Parse(SMTPObject.SMTPPort),
                    SMTPObject.IsSMTPUseSSL ? SecureSocketOptions.StartTls : SecureSocketOptions.None);
                if (SMTPObject.IsSMTPAuthentication)
                    client.Authenticate(SMTPObject.SMTPUserName, SMTPObject.SMTPPassword);
                client.Send(message);
                // Passing true sends QUIT before the socket closes.
                client.Disconnect(true);
            }
        }
    }
}
