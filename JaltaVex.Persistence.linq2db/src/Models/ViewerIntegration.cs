/*
 * Integration entry for an org, carrying a Guid AppId and UTC create and modify times. Issuers is
 * one string, so any list format inside it is decided by the code that reads it.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ViewerIntegration
    {
        public Guid AppId { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public string Secret { get; set; }
        public DateTime CreateDateUtc { get; set; }
        public DateTime ModifiedDateUtc { get; set; }
        public string Issuers { get; set; }

        public Org Org { get; set; }
    }
}
