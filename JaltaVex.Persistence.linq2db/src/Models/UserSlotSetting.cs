/*
 * Single settings record for a user slot; UserSlot.UserSlotSettings is one object, not a sequence.
 * It is mostly strings and plain bools. Several vendor-prefixed groups pair an Enabled bool with
 * Username and sometimes Password strings. The bool and the strings are set independently, so a
 * group can read true with a null username.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotSetting
    {
        public string Signature { get; set; }
        public string Email { get; set; }
        public string Risid { get; set; }
        public string Pacsid { get; set; }
        public string UserSlotDbid { get; set; }
        public string Dbid { get; set; }
        public string IndigitalVrUsername { get; set; }
        public string IndigitalVrPassword { get; set; }
        public string NuanceVrUsername { get; set; }
        public bool IndigitalVrEnabled { get; set; }
        public bool NuanceVrEnabled { get; set; }
        public DateTime? DisapprovingDate { get; set; }
        public bool BeluxVrEnabled { get; set; }
        public string BeluxVrUsername { get; set; }
        public string UniservRemoteSignatureCredential { get; set; }
        /// <summary>
        /// These three OnlyReportSpecified flags, like the other plain bools here, read false on a
        /// new instance.
        /// </summary>
        public bool OnlyReportSpecifiedContracts { get; set; }
        public bool OnlyReportSpecifiedLocations { get; set; }
        public bool OnlyReportSpecifiedReferralSources { get; set; }
        public bool EnableSharedToMeVirtualFolder { get; set; }
        public string VendorId { get; set; }
        public bool AdvantisCurationToolEnabled { get; set; }
        public bool QuibimAnnotationToolEnabled { get; set; }
        public string Cvi42UserId { get; set; }
        public bool CanAddSeriesInfo { get; set; }
        public bool AugnitoVrEnabled { get; set; }
        public string AugnitoLmid { get; set; }
        public string AugnitoVrUsername { get; set; }
        public string TeraReconUsername { get; set; }
        public string TeraReconPassword { get; set; }
        public bool VoisisVrEnabled { get; set; }
        public string VoisisVrUsername { get; set; }
        public string VoisisVrPassword { get; set; }
        /// <summary>
        /// The only nullable bool in this class, so it alone can read as null rather than false.
        /// </summary>
        public bool? HideSnapshotTitle { get; set; }

        public UserSlot UserSlotDb { get; set; }
    }
}
