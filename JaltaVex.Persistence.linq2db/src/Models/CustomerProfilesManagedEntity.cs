/*
 * Tracks one managed entity by its enum EntityType, SlotIndex and SourceKey, mapped to a
 * LocalOrgId and LocalUserName, with an IsActive flag. It has no logic.
 */
using JaltaVex.Persistence.linq2db.Enums;
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class CustomerProfilesManagedEntity
    {
        public long CustomerProfileUid { get; set; }

        public CustomerProfilesEntityType EntityType { get; set; }

        public int SlotIndex { get; set; }

        public string LocalOrgId { get; set; }

        public string LocalUserName { get; set; }

        public string SourceKey { get; set; }

        public bool IsActive { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unassigned CreatedDate or ModifiedDate is
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ModifiedDate { get; set; }
    }
}
