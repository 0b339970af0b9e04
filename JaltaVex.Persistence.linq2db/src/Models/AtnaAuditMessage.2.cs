/*
 * Stores an audit message as an XML string tied to an organisation.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AtnaAuditMessage
    {
        public long Uid { get; set; }
        public string Xml { get; set; }
        public string OrgId { get; set; }

        public Org Org { get; set; }
    }
}
