/*
 * Records a document attached to an appointment: its type, name, stored document id, upload and
 * hide details, and the users linked to it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentDoc
    {
        public long AppointmentDocDbid { get; set; }
        public string OrgId { get; set; }
        public string Type { get; set; }
        public long AppointmentDbid { get; set; }
        public string Name { get; set; }
        public string DocId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset upload date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateUploaded { get; set; }
        public string UploadedBy { get; set; }
        public string HiddenBy { get; set; }
        /// <summary>
        /// HiddenBy and TimeHidden are set independently; nothing here requires one to be present
        /// when the other is.
        /// </summary>
        public DateTime? TimeHidden { get; set; }
        public bool IsHl7 { get; set; }
        public string ObservationIdentifier { get; set; }

        public IEnumerable<AppointmentDocsUser> AppointmentDocsUsers { get; set; }
        public AppointmentDocType AppointmentDocTypes { get; set; }
        public Appointment AppointmentDb { get; set; }
    }
}
