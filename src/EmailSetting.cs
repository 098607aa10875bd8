/*
 * Plain holder for one mail's sender, single recipient, subject and body.
 */
namespace BrideTo
{
    public class EmailSetting
    {
        public string From { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string To { get; set; }
    }
}
