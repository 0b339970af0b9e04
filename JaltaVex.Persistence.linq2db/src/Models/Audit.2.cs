/*
 * Records one audit entry: time, level, event name, short and long messages, the auditing user,
 * and nullable ids and detail strings for the affected user, study, organisation, patient and
 * appointment.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Audit
    {
        public long Uid { get; set; }
        /// <summary>
        /// Inside this class the name DateTime refers to this property rather than the
        /// System.DateTime type, so code added here must write System.DateTime to reach the type's
        /// members.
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
