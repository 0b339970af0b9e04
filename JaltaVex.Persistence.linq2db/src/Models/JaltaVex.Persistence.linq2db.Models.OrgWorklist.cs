/*
 * Holds a saved worklist for an organisation and arranges worklists in a tree: each row can point
 * to a parent and list its child worklists. It also carries role and user assignments and users'
 * last selections.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgWorklist
    {
        /// <summary>
        /// Uid with ParentUid, and OrgWorklistDbid with ParentDbid, form two parallel key pairs,
        /// one numeric and one string. Code that moves a worklist under a new parent must keep
        /// whichever pair it relies on consistent.
        /// </summary>
        public long Uid { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string StateXml { get; set; }
        public string OwnerId { get; set; }
        public bool? IsGlobal { get; set; }
        public long? ParentUid { get; set; }
        public DateTime? DateCreated { get; set; }
        public DateTime? DateLastUpdated { get; set; }
        public string UpdatedBy { get; set; }
        public string OrgWorklistDbid { get; set; }
        public string ParentDbid { get; set; }
        public short? Order { get; set; }
        public bool? AllowUnassignedStudies { get; set; }
        /// <summary>
        /// Type is a non-nullable int that starts at 0, and IsDynamic and NoAutoSearch start as
        /// false.
        /// </summary>
        public int Type { get; set; }
        public string ActionXml { get; set; }
        public string TriggerEventsXml { get; set; }
        public string SortBy { get; set; }
        public bool? SortDesc { get; set; }
        public bool IsDynamic { get; set; }
        public bool NoAutoSearch { get; set; }
        public string PhilipsIntegrationInfo { get; set; }

        public IEnumerable<OrgWorklistRole> OrgWorklistRoles { get; set; }
        public IEnumerable<OrgWorklistUser> OrgWorklistUsers { get; set; }
        public Org Org { get; set; }
        /// <summary>
        /// ParentDb and OrgWorklists are the tree links. The class does not stop a row from being
        /// its own ancestor, so a loop that walks up ParentDb ends only if the data has no cycle.
        /// </summary>
        public OrgWorklist ParentDb { get; set; }
        public IEnumerable<OrgWorklist> OrgWorklists { get; set; }
        public User Owner { get; set; }
        public IEnumerable<UserLastSelection> UserLastSelections { get; set; }
    }
}
