/*
 * Collects SMTP server, port, sender, recipient and optional credentials, and sends a test message
 * through one of three sender classes picked by which button is pressed. The constructor sets the
 * defaults, and the radio handlers lock or unlock the credential boxes. SendMail copies the
 * controls into an EmailSetting and an SMTPSetting, dispatches on TypeOfMail, and shows any
 * exception in a message box. The SSL checkbox swaps the port between 25 and 587 only while it
 * still holds the other default.
 */
using System;
using System.Windows.Forms;

namespace BrideTo
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();

            // SMTP settings: default setup is no authentication
            //                additional default setup is MailUseSSL = False
            txtSMTP_MailFrom.Text = "testmail@sender.example";
            txtSMTP_MailPort.Text = "25";
            this.radBSMTPAuthentication.Checked = false;
            // Checking this radio raises its CheckedChanged handler, which makes both credential
            // boxes read-only, so credentials start locked.
            this.radBSMTPWithoutAuthentication.Checked = true;
        }

        /// <summary>
        /// Main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        /// <summary>
        /// Both radios sit in gbAuthentication, so checking one unchecks the other and both
        /// handlers fire; each sets the same ReadOnly state, keeping the boxes consistent whichever
        /// fires last.
        /// </summary>
        private void radBSMTPAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSMTPAuthenticationUserName.ReadOnly = !this.radBSMTPAuthentication.Checked;
            this.txtSMTPAuthenticationPassword.ReadOnly = !this.radBSMTPAuthentication.Checked;
        }

        private void radBSMTPWithoutAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSMTPAuthenticationUserName.ReadOnly = this.radBSMTPWithoutAuthentication.Checked;
            this.txtSMTPAuthenticationPassword.ReadOnly = this.radBSMTPWithoutAuthentication.Checked;
        }

        private void btnSMTP_TestMail_Click(object sender, EventArgs e)
        {
            SendMail(TypeOfMail.NET);
        }

        private void btnSMTP_TestMailMailDLL_Click(object sender, EventArgs e)
        {
            SendMail(TypeOfMail.MAILDLL);
        }

        private void btnSMTP_TestMailMailKit_Click(object sender, EventArgs e)
        {
            SendMail(TypeOfMail.MAILKIT);
        }

        /// <summary>
        /// The buttons stay disabled for the duration of the send, and the finally block re-enables
        /// them even when building the settings or sending throws.
        /// </summary>
        private void SendMail(TypeOfMail mailtype)
        {
            try
            {
                btnSMTP_TestMail.Enabled = false;               // Disable Buttons
                btnSMTP_TestMailMailDLL.Enabled = false;
                btnSMTP_TestMailMailKit.Enabled = false;

                EmailSetting MailObject = new EmailSetting();
                {
                    MailObject.From = txtSMTP_MailFrom.Text;
                    // The subject is the form's Name, "frmMain", followed by the resource text.
                    MailObject.Subject = this.Name + " " + BrideTo.SMTPTestMail;
                    MailObject.Body = BrideTo.MsgBoxSendMailSucessful;
                    MailObject.To = txtSMTP_MailTo.Text;
                }

                SMTPSetting SMTPObject = new SMTPSetting();
                {
                    SMTPObject.SMTPServer = txtSMTP_MailServer.Text;
                    // The port is passed as raw text without being parsed here.
                    SMTPObject.SMTPPort = txtSMTP_MailPort.Text;
                    SMTPObject.IsSMTPUseSSL = chkSMTP_MailUseSSL.Checked;
                    SMTPObject.IsSMTPAuthentication = this.radBSMTPAuthentication.Checked;
                    // The credentials are copied whatever the radio state; IsSMTPAuthentication is
                    // set alongside them.
                    SMTPObject.SMTPUserName = txtSMTPAuthenticationUserName.Text;
                    SMTPObject.SMTPPassword = txtSMTPAuthenticationPassword.Text;
                }

                // There is no default case, so an unlisted TypeOfMail value sends nothing and
                // shows no message.
                switch (mailtype)
                {
                    case TypeOfMail.NET:
                        SendMail_NETMail SMTP = new SendMail_NETMail();
                        SMTP.SendMailSmtpClient(MailObject, SMTPObject);
                        break;
                    case TypeOfMail.MAILDLL:
                        SendMail_Mail SMTPMail = new SendMail_Mail();
                        SMTPMail.SendMailMailDLLClient(MailObject, SMTPObject);
                        break;
                    case TypeOfMail.MAILKIT:
                        SendMail_MailKit SMTPKit = new SendMail_MailKit();
                        SMTPKit.SendMailMailKitClient(MailObject, SMTPObject);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Failed \"" + ex.Message + "\"", "SMTP Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnSMTP_TestMail.Enabled = true;
                btnSMTP_TestMailMailDLL.Enabled = true;
                btnSMTP_TestMailMailKit.Enabled = true;
            }
        }

        private void chkSMTP_MailUseSSL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the stock values are swapped: checking SSL with port "25" gives "587" and
            // unchecking gives "25" back, while a custom port such as "465" is left as typed.
            if (chkSMTP_MailUseSSL.Checked)                     // Port für SSL 587
            {
                if (txtSMTP_MailPort.Text == "25")
                    txtSMTP_MailPort.Text = "587";
            }
            else
            {
                if (txtSMTP_MailPort.Text == "587")                // Kein SSL - Port = 25
                    txtSMTP_MailPort.Text = "25";
            }
        }
    }
}
