/*
 * Server settings for the sender classes; the port stays text, and each sender runs int.Parse on
 * it, which throws on non-numbers.
 */
namespace BrideTo
{
    public class SMTPSetting
    {
        public string SMTPServer { get; set; }
        public string SMTPPort { get; set; }
        public bool IsSMTPUseSSL { get; set; }
        public bool IsSMTPAuthentication { get; set; }
        public string SMTPUserName { get; set; }
        public string SMTPPassword { get; set; }
    }
}
