// Stand-in for Mail.dll, which no registry here serves. It holds only the types and members that
// BrideTo.SendMail_Mail calls, and does the real work by handing on to MimeKit and MailKit.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Limilabs.Mail;
using Limilabs.Mail.Headers;
using MailKit.Security;
using MimeKit;

namespace Limilabs.Mail.Headers
{
    public class MailBox
    {
        public MailBox(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }
}

namespace Limilabs.Mail
{
    public interface IMail
    {
    }

    public class MailBuilder
    {
        public List<MailBox> From { get; } = new List<MailBox>();
        public List<MailBox> To { get; } = new List<MailBox>();
        public string Subject { get; set; }
        public string Text { get; set; }

        public IMail Create()
        {
            MimeMessage message = new MimeMessage();
            foreach (MailBox box in From)
                message.From.Add(MailboxAddress.Parse(box.Address));
            foreach (MailBox box in To)
                message.To.Add(MailboxAddress.Parse(box.Address));
            message.Subject = Subject;
            message.Body = new TextPart("plain") { Text = Text };
            return new MimeMail(message);
        }
    }

    internal class MimeMail : IMail
    {
        internal MimeMail(MimeMessage message)
        {
            Message = message;
        }

        internal MimeMessage Message { get; }
    }
}

namespace Limilabs.Client.SMTP
{
    public class Smtp : IDisposable
    {
        private readonly MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();
        private TcpClient connection;
        private string host;
        private int port;

        /// <summary>
        /// In this stub, Connect only opens a TCP socket and stores the host and port, and the SMTP
        /// greeting is read on the next StartTLS, UseBestLogin or SendMessage call, whereas
        /// Mail.dll's Connect starts the SMTP session itself.
        /// </summary>
        public void Connect(string host, int port)
        {
            connection = new TcpClient(host, port);
            this.host = host;
            this.port = port;
        }

        public void StartTLS()
        {
            Open(SecureSocketOptions.StartTls);
        }

        public void UseBestLogin(string user, string password)
        {
            Open(SecureSocketOptions.None);
            client.Authenticate(user, password);
        }

        public void SendMessage(IMail email)
        {
            Open(SecureSocketOptions.None);
            client.Send(((MimeMail)email).Message);
        }

        public void Close()
        {
            client.Disconnect(true);
        }

        public void Dispose()
        {
            client.Dispose();
            connection?.Dispose();
        }

        // MailKit reads the greeting when it takes over the socket, and can ask for STARTTLS only then.
        private void Open(SecureSocketOptions options)
        {
            if (!client.IsConnected)
                client.Connect(connection.Client, host, port, options);
        }
    }
}
