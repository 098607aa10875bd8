/*
 * UI tests for frmMain that find controls by name, check the defaults and the authentication and
 * SSL toggles, and click each of the three test-mail buttons against a local netDumbster SMTP
 * server. A successful send must leave no message box and one received mail; STARTTLS against a
 * server without it must show a failure box, deliver nothing and re-enable all buttons.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

namespace BrideTo.Tests
{
    public class frmMainTests
    {
        private static readonly string[] Buttons = { "btnSMTP_TestMail", "btnSMTP_TestMailMailDLL", "btnSMTP_TestMailMailKit" };

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control has the name, and the true flag also
            // searches nested containers such as the authentication group box.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Clicks the button; a timer closes the modal box it may open and returns its caption and text
        // (under Mono the box is a form that keeps its text in msgbox_text).
        private static string ClickAndCloseBox(frmMain form, string button)
        {
            string box = null;
            // This is a Windows Forms timer, so Tick runs on the UI thread inside the modal box's
            // message loop, which lets it fire while PerformClick is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // Caption and text are joined with a colon; for example, a failure gives a
                    // string that starts with SMTP Test: Failed followed by the quoted error.
                    box = open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                    open.Close();
                }
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            timer.Dispose();
            return box;
        }

        /// <summary>
        /// SSL is set before the port, so the swap between the default ports 25 and 587 cannot
        /// overwrite the test server's port.
        /// </summary>
        private static frmMain ShowForm(SimpleSmtpServer server, bool useSSL)
        {
            frmMain form = new frmMain();
            // PerformClick does nothing unless the button can be selected, and that needs a
            // visible form.
            form.Show();
            Find<TextBox>(form, "txtSMTP_MailServer").Text = "127.0.0.1";
            Find<CheckBox>(form, "chkSMTP_MailUseSSL").Checked = useSSL;
            Find<TextBox>(form, "txtSMTP_MailPort").Text = server.Configuration.Port.ToString();
            Find<TextBox>(form, "txtSMTP_MailTo").Text = "user@receiver.example";
            return form;
        }

        [Fact]
        public void Start_ShowsDefaultsLaidOutAndLabelled()
        {
            using (frmMain form = new frmMain())
            {
                Assert.Equal("testmail@sender.example", Find<TextBox>(form, "txtSMTP_MailFrom").Text);
                Assert.Equal("25", Find<TextBox>(form, "txtSMTP_MailPort").Text);
                Assert.True(Find<RadioButton>(form, "radBSMTPWithoutAuthentication").Checked);
                Assert.True(Find<TextBox>(form, "txtSMTPAuthenticationUserName").ReadOnly);
                Assert.True(Find<TextBox>(form, "txtSMTPAuthenticationPassword").ReadOnly);
                Assert.Equal("SMTP Settings", form.Text);
                // Covers the top-level controls plus those inside the authentication group box:
                // each must have a nonzero size, and each one that is not a TextBox must have a
                // caption.
                foreach (Control control in form.Controls.Cast<Control>().Concat(Find<GroupBox>(form, "gbAuthentication").Controls.Cast<Control>()))
                {
                    Assert.False(control.Size.IsEmpty, control.Name);
                    Assert.True(control is TextBox || control.Text != "", control.Name);
                }
            }
        }

        [Fact]
        public void AuthenticationChoice_MakesLoginEditableOnlyWhileChosen()
        {
            using (frmMain form = new frmMain())
            {
                Find<RadioButton>(form, "radBSMTPAuthentication").Checked = true;
                Assert.False(Find<TextBox>(form, "txtSMTPAuthenticationUserName").ReadOnly);
                Assert.False(Find<TextBox>(form, "txtSMTPAuthenticationPassword").ReadOnly);
                // Checking the other radio button unchecks this one, so setting it alone switches
                // back.
                Find<RadioButton>(form, "radBSMTPWithoutAuthentication").Checked = true;
                Assert.True(Find<TextBox>(form, "txtSMTPAuthenticationUserName").ReadOnly);
                Assert.True(Find<TextBox>(form, "txtSMTPAuthenticationPassword").ReadOnly);
            }
        }

        [Fact]
        public void UseSSL_SwapsOnlyTheDefaultPorts()
        {
            using (frmMain form = new frmMain())
            {
                CheckBox ssl = Find<CheckBox>(form, "chkSMTP_MailUseSSL");
                TextBox port = Find<TextBox>(form, "txtSMTP_MailPort");
                ssl.Checked = true;
                Assert.Equal("587", port.Text);
                ssl.Checked = false;
                Assert.Equal("25", port.Text);
                // 465 is not a default port, so toggling SSL on and off must leave it.
                port.Text = "465";
                ssl.Checked = true;
                ssl.Checked = false;
                Assert.Equal("465", port.Text);
            }
        }

        /// <summary>
        /// Runs each button with and without authentication; SSL stays off, so no STARTTLS is
        /// needed.
        /// </summary>
        [Theory]
        [InlineData("btnSMTP_TestMail", false)]
        [InlineData("btnSMTP_TestMailMailDLL", false)]
        [InlineData("btnSMTP_TestMailMailKit", false)]
        [InlineData("btnSMTP_TestMail", true)]
        [InlineData("btnSMTP_TestMailMailDLL", true)]
        [InlineData("btnSMTP_TestMailMailKit", true)]
        public void TestMail_IsDeliveredToTheServer(string button, bool authentication)
        {
            using (SimpleSmtpServer server = SimpleSmtpServer.Start())
            using (frmMain form = ShowForm(server, false))
            {
                Find<RadioButton>(form, "radBSMTPAuthentication").Checked = authentication;
                // Credentials are filled in every case; with authentication off they must be
                // ignored, and the send must still succeed.
                Find<TextBox>(form, "txtSMTPAuthenticationUserName").Text = "user";
                Find<TextBox>(form, "txtSMTPAuthenticationPassword").Text = "secret";

                // Null means no box opened, so the send showed no error.
                Assert.Null(ClickAndCloseBox(form, button));

                SmtpMessage mail = server.ReceivedEmail.Single();
                Assert.Equal("testmail@sender.example", mail.FromAddress.Address);
                Assert.Equal("user@receiver.example", mail.ToAddresses.Single().Address);
                Assert.Equal("frmMain " + BrideTo.SMTPTestMail, mail.Subject);
                Assert.Equal(BrideTo.MsgBoxSendMailSucessful, mail.MessageParts.Single().BodyData.Trim());
            }
        }

        [Theory]
        [InlineData("btnSMTP_TestMail")]
        [InlineData("btnSMTP_TestMailMailDLL")]
        [InlineData("btnSMTP_TestMailMailKit")]
        public void TestMail_WithSSLAgainstServerWithoutSTARTTLS_ShowsFailureAndEnablesButtons(string button)
        {
            using (SimpleSmtpServer server = SimpleSmtpServer.Start())
            using (frmMain form = ShowForm(server, true))
            {
                // With SSL checked, each route asks for STARTTLS, which this server does not
                // offer, so the send fails and the box quotes the error.
                string box = ClickAndCloseBox(form, button);

                Assert.StartsWith("SMTP Test: Failed \"", box);
                Assert.EndsWith("\"", box);
                Assert.Empty(server.ReceivedEmail);
                Assert.All(Buttons, name => Assert.True(Find<Button>(form, name).Enabled));
            }
        }
    }
}
