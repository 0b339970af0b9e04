/*
 * Records a version id with a description and an optional update time.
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
