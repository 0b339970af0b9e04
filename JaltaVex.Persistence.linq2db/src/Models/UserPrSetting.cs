/*
 * Setting row for one user slot in an org and one modality, with an audit percentage. It holds a
 * sequence of UserPrSpecialtySetting children, whose UserPrSettingDb property is typed as this
 * class.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserPrSetting
    {
        public long UserPrSettingDbid { get; set; }
        public string OrgId { get; set; }
        public string UserSlotDbid { get; set; }
        public string Modality { get; set; }
        public int AuditPercentage { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime CreatedDateUtc { get; set; }
        public Org Org { get; set; }
        public UserSlot UserSlotDb { get; set; }
        /// <summary>
        /// IEnumerable has no Add, so children are supplied by assigning a whole sequence. The
        /// property is null on a new instance.
        /// </summary>
        public IEnumerable<UserPrSpecialtySetting> UserPrSpecialtySettings { get; set; }
    }
}
