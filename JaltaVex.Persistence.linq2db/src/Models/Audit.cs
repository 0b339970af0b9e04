/*
 * A flat audit record of settable properties with no logic, in which every value except Uid may be
 * null. The Effected and Affected ids sit beside separate string detail fields, and nothing ties
 * them together.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Audit
    {
        public long Uid { get; set; }
        /// <summary>
        /// Inside this class, a bare DateTime in an expression binds to this property rather than
        /// to System.DateTime, because the property's type is DateTime? and not DateTime.
        /// </summary>
        public DateTime? DateTime { get; set; }
        public int? AuditLevel { get; set; }
        public string EventName { get; set; }
        public string Message { get; set; }
        public string AuditedBy { get; set; }
        public string EffectedUserName { get; set; }
        public long? EffectedStudyDbid { get; set; }
        public string EffectedOrgId { get; set; }
        public string EffectedUserDetails { get; set; }
        public string EffectedStudyDetails { get; set; }
        public string EffectedOrgDetails { get; set; }
        public bool? FilledDetails { get; set; }
        public string LongMessage { get; set; }
        public string XmlRequestMessage { get; set; }
        public long? AffectedPatientDbid { get; set; }
        public long? AffectedAppointmentDbid { get; set; }
    }
}
