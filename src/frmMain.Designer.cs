namespace BrideTo
{
partial class frmMain
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.txtSMTP_MailServer = new System.Windows.Forms.TextBox();
            this.MailServerLabel = new System.Windows.Forms.Label();
            this.chkSMTP_MailUseSSL = new System.Windows.Forms.CheckBox();
            this.MailPortLabel = new System.Windows.Forms.Label();
            this.gbAuthentication = new System.Windows.Forms.GroupBox();
            this.radBSMTPWithoutAuthentication = new System.Windows.Forms.RadioButton();
            this.radBSMTPAuthentication = new System.Windows.Forms.RadioButton();
            this.txtSMTPAuthenticationUserName = new System.Windows.Forms.TextBox();
            this.lblSMTPAuthenticationPassword = new System.Windows.Forms.Label();
            this.lblSMTPAuthenticationUsername = new System.Windows.Forms.Label();
            this.txtSMTPAuthenticationPassword = new System.Windows.Forms.TextBox();
            this.txtSMTP_MailPort = new System.Windows.Forms.TextBox();
            this.txtSMTP_MailFrom = new System.Windows.Forms.TextBox();
            this.MailFromLabel = new System.Windows.Forms.Label();
            this.btnSMTP_TestMail = new System.Windows.Forms.Button();
            this.txtSMTP_MailTo = new System.Windows.Forms.TextBox();
            this.MailToLabel = new System.Windows.Forms.Label();
            this.btnSMTP_TestMailMailDLL = new System.Windows.Forms.Button();
            this.btnSMTP_TestMailMailKit = new System.Windows.Forms.Button();
            this.gbAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSMTP_MailServer
            // 
            resources.ApplyResources(this.txtSMTP_MailServer, "txtSMTP_MailServer");
            this.txtSMTP_MailServer.Name = "txtSMTP_MailServer";
            // 
            // MailServerLabel
            // 
            resources.ApplyResources(this.MailServerLabel, "MailServerLabel");
            this.MailServerLabel.Name = "MailServerLabel";
            // 
            // chkSMTP_MailUseSSL
            // 
            resources.ApplyResources(this.chkSMTP_MailUseSSL, "chkSMTP_MailUseSSL");
            this.chkSMTP_MailUseSSL.Name = "chkSMTP_MailUseSSL";
            this.chkSMTP_MailUseSSL.CheckedChanged += new System.EventHandler(this.chkSMTP_MailUseSSL_CheckedChanged);
            // 
            // MailPortLabel
            // 
            resources.ApplyResources(this.MailPortLabel, "MailPortLabel");
            this.MailPortLabel.Name = "MailPortLabel";
            // 
            // gbAuthentication
            // 
            this.gbAuthentication.Controls.Add(this.radBSMTPWithoutAuthentication);
            this.gbAuthentication.Controls.Add(this.radBSMTPAuthentication);
            this.gbAuthentication.Controls.Add(this.txtSMTPAuthenticationUserName);
            this.gbAuthentication.Controls.Add(this.lblSMTPAuthenticationPassword);
            this.gbAuthentication.Controls.Add(this.lblSMTPAuthenticationUsername);
            this.gbAuthentication.Controls.Add(this.txtSMTPAuthenticationPassword);
            resources.ApplyResources(this.gbAuthentication, "gbAuthentication");
            this.gbAuthentication.Name = "gbAuthentication";
            this.gbAuthentication.TabStop = false;
            // 
            // radBSMTPWithoutAuthentication
            // 
            resources.ApplyResources(this.radBSMTPWithoutAuthentication, "radBSMTPWithoutAuthentication");
            this.radBSMTPWithoutAuthentication.ForeColor = System.Drawing.Color.Blue;
            this.radBSMTPWithoutAuthentication.Name = "radBSMTPWithoutAuthentication";
            this.radBSMTPWithoutAuthentication.TabStop = true;
            this.radBSMTPWithoutAuthentication.UseVisualStyleBackColor = true;
            this.radBSMTPWithoutAuthentication.CheckedChanged += new System.EventHandler(this.radBSMTPWithoutAuthentication_CheckedChanged);
            // 
            // radBSMTPAuthentication
            // 
            resources.ApplyResources(this.radBSMTPAuthentication, "radBSMTPAuthentication");
            this.radBSMTPAuthentication.ForeColor = System.Drawing.Color.Blue;
            this.radBSMTPAuthentication.Name = "radBSMTPAuthentication";
            this.radBSMTPAuthentication.TabStop = true;
            this.radBSMTPAuthentication.UseVisualStyleBackColor = true;
            this.radBSMTPAuthentication.CheckedChanged += new System.EventHandler(this.radBSMTPAuthentication_CheckedChanged);
            // 
            // txtSMTPAuthenticationUserName
            // 
            resources.ApplyResources(this.txtSMTPAuthenticationUserName, "txtSMTPAuthenticationUserName");
            this.txtSMTPAuthenticationUserName.Name = "txtSMTPAuthenticationUserName";
            // 
            // lblSMTPAuthenticationPassword
            // 
            resources.ApplyResources(this.lblSMTPAuthenticationPassword, "lblSMTPAuthenticationPassword");
            this.lblSMTPAuthenticationPassword.Name = "lblSMTPAuthenticationPassword";
            // 
            // lblSMTPAuthenticationUsername
            // 
            resources.ApplyResources(this.lblSMTPAuthenticationUsername, "lblSMTPAuthenticationUsername");
            this.lblSMTPAuthenticationUsername.Name = "lblSMTPAuthenticationUsername";
            // 
            // txtSMTPAuthenticationPassword
            // 
            resources.ApplyResources(this.txtSMTPAuthenticationPassword, "txtSMTPAuthenticationPassword");
            this.txtSMTPAuthenticationPassword.Name = "txtSMTPAuthenticationPassword";
            // 
            // txtSMTP_MailPort
            // 
            resources.ApplyResources(this.txtSMTP_MailPort, "txtSMTP_MailPort");
            this.txtSMTP_MailPort.Name = "txtSMTP_MailPort";
            // 
            // txtSMTP_MailFrom
            // 
            resources.ApplyResources(this.txtSMTP_MailFrom, "txtSMTP_MailFrom");
            this.txtSMTP_MailFrom.Name = "txtSMTP_MailFrom";
            // 
            // MailFromLabel
            // 
            resources.ApplyResources(this.MailFromLabel, "MailFromLabel");
            this.MailFromLabel.Name = "MailFromLabel";
            // 
            // btnSMTP_TestMail
            // 
            resources.ApplyResources(this.btnSMTP_TestMail, "btnSMTP_TestMail");
            this.btnSMTP_TestMail.Name = "btnSMTP_TestMail";
            this.btnSMTP_TestMail.Click += new System.EventHandler(this.btnSMTP_TestMail_Click);
            // 
            // txtSMTP_MailTo
            // 
            resources.ApplyResources(this.txtSMTP_MailTo, "txtSMTP_MailTo");
            this.txtSMTP_MailTo.Name = "txtSMTP_MailTo";
            // 
            // MailToLabel
            // 
            resources.ApplyResources(this.MailToLabel, "MailToLabel");
            this.MailToLabel.Name = "MailToLabel";
            // 
            // btnSMTP_TestMailMailDLL
            // 
            resources.ApplyResources(this.btnSMTP_TestMailMailDLL, "btnSMTP_TestMailMailDLL");
            this.btnSMTP_TestMailMailDLL.Name = "btnSMTP_TestMailMailDLL";
            this.btnSMTP_TestMailMailDLL.Click += new System.EventHandler(this.btnSMTP_TestMailMailDLL_Click);
            // 
            // btnSMTP_TestMailMailKit
            // 
            resources.ApplyResources(this.btnSMTP_TestMailMailKit, "btnSMTP_TestMailMailKit");
            this.btnSMTP_TestMailMailKit.Name = "btnSMTP_TestMailMailKit";
            this.btnSMTP_TestMailMailKit.Click += new System.EventHandler(this.btnSMTP_TestMailMailKit_Click);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnSMTP_TestMailMailKit);
            this.Controls.Add(this.btnSMTP_TestMailMailDLL);
            this.Controls.Add(this.txtSMTP_MailTo);
            this.Controls.Add(this.MailToLabel);
            this.Controls.Add(this.btnSMTP_TestMail);
            this.Controls.Add(this.txtSMTP_MailFrom);
            this.Controls.Add(this.MailFromLabel);
            this.Controls.Add(this.txtSMTP_MailServer);
            this.Controls.Add(this.MailServerLabel);
            this.Controls.Add(this.chkSMTP_MailUseSSL);
            this.Controls.Add(this.MailPortLabel);
            this.Controls.Add(this.gbAuthentication);
            this.Controls.Add(this.txtSMTP_MailPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.gbAuthentication.ResumeLayout(false);
            this.gbAuthentication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.TextBox txtSMTP_MailServer;
    private System.Windows.Forms.Label MailServerLabel;
    private System.Windows.Forms.CheckBox chkSMTP_MailUseSSL;
    private System.Windows.Forms.Label MailPortLabel;
    private System.Windows.Forms.GroupBox gbAuthentication;
    private System.Windows.Forms.RadioButton radBSMTPWithoutAuthentication;
    private System.Windows.Forms.RadioButton radBSMTPAuthentication;
    private System.Windows.Forms.TextBox txtSMTPAuthenticationUserName;
    private System.Windows.Forms.Label lblSMTPAuthenticationPassword;
    private System.Windows.Forms.Label lblSMTPAuthenticationUsername;
    private System.Windows.Forms.TextBox txtSMTPAuthenticationPassword;
    private System.Windows.Forms.TextBox txtSMTP_MailPort;
    private System.Windows.Forms.TextBox txtSMTP_MailFrom;
    private System.Windows.Forms.Label MailFromLabel;
    private System.Windows.Forms.Button btnSMTP_TestMail;
    private System.Windows.Forms.TextBox txtSMTP_MailTo;
    private System.Windows.Forms.Label MailToLabel;
    private System.Windows.Forms.Button btnSMTP_TestMailMailDLL;
    private System.Windows.Forms.Button btnSMTP_TestMailMailKit;
}
}
