/*
 * One version entry with a string VersionId, a description and an optional update date. Ids order
 * as text, so "10" comes before "9".
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class DbVersion
    {
        public long Uid { get; set; }
        public string VersionId { get; set; }
        public string Desc { get; set; }
        public DateTime? DateUpdated { get; set; }
    }
}
