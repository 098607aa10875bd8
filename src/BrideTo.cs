/*
 * Fixed texts the test mail uses; the tests expect them as the subject suffix and the body.
 */
namespace BrideTo
{
    public static class BrideTo
    {
        public const string SMTPTestMail = "SMTP test mail";
        public const string MsgBoxSendMailSucessful = "The test mail was sent successfully.";
    }
}
