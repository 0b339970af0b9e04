/*
 * Defines a document type per organisation, with use-case and predefined-type numbers and archived
 * and referral-portal booking flags.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentDocType
    {
        public string OrgId { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Nullable, so a filter such as IsArchived == false skips types whose value is null.
        /// </summary>
        public bool? IsArchived { get; set; }
        public int UseCase { get; set; }
        public int PreDefinedType { get; set; }
        public bool IsBookableOnReferralPortal { get; set; }

        public Org Org { get; set; }
        public IEnumerable<AppointmentDoc> AppointmentDocs { get; set; }
    }
}
