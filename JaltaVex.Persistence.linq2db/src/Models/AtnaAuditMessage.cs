/*
 * A plain record that pairs a stored Xml string with an OrgId and an Org reference, which are set
 * separately.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AtnaAuditMessage
    {
        public long Uid { get; set; }
        public string Xml { get; set; }
        public string OrgId { get; set; }

        // Navigation properties
        public Org Org { get; set; }
    }
}
