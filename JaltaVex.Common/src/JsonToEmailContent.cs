/*
 * Plain data holder for an email's subject, sender name and body, the body kept as an array of
 * strings.
 */
namespace JaltaVex.Common
{
    public class JsonToEmailContent
    {
        public string Subject { get; set; }

        public string FromName { get; set; }

        public string[] EmailBody { get; set; }
    }
}
