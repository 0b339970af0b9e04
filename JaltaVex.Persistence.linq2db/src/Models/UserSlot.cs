/*
 * Core record of one user in an org under a role, carrying the string UserSlotDbid that many child
 * models store in their own string fields. Each IEnumerable property holds child rows whose
 * UserSlot-typed reference (UserSlotDb, UserSlot or UserSlot1) points back to this class. Org,
 * Roles and Users are the single parents. UserSlotSettings is one object rather than a sequence,
 * so a slot reaches at most one settings record through it. Every reference and sequence starts
 * null, and IEnumerable offers no Add, so callers assign whole sequences.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlot
    {
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public string RoleName { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// A string, while most child models use long ids for themselves. Children such as
        /// UserSlotResource and UserWorkingHour copy this value into their own UserSlotDbid.
        /// </summary>
        public string UserSlotDbid { get; set; }
        public bool? IsPrimaryContact { get; set; }
        public System.DateTime? TimeCreated { get; set; }
        /// <summary>
        /// The only non-nullable flag in this class, so a new instance starts with it false rather
        /// than null.
        /// </summary>
        public bool PasswordAuthenticationAllowed { get; set; }
        public bool? IsValidated { get; set; }

        public IEnumerable<FolderPermission> FolderPermissions { get; set; }
        public IEnumerable<NewReferrerNotification> NewReferrerNotifications { get; set; }
        public IEnumerable<OrgInstitutionUserSlot> OrgInstitutionUserSlots { get; set; }
        public IEnumerable<OrgStudyReportTemplate> OrgStudyReportTemplates { get; set; }
        public IEnumerable<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions { get; set; }
        public IEnumerable<RejectedStudyReportingAudit> RejectedStudyReportingAudits { get; set; }
        public IEnumerable<Subscription> Subscriptions { get; set; }
        public IEnumerable<UserActiveModuleRuleSet> UserActiveModuleRuleSets { get; set; }
        public IEnumerable<UserLastSelection> UserLastSelections { get; set; }
        public IEnumerable<UserPrSetting> UserPrSettings { get; set; }
        public IEnumerable<UserSlotArbitrationModality> UserSlotArbitrationModalities { get; set; }
        public IEnumerable<UserSlotGlobalEntity> UserSlotGlobalEntities { get; set; }
        public IEnumerable<UserSlotMessage> UserSlotMessages { get; set; }
        /// <summary>
        /// UserSlotMessages, UserSlotNotifications and this collection point back through
        /// UserSlot1, because their string UserSlot property already takes that name.
        /// </summary>
        public IEnumerable<UserSlotNotificationForward> UserSlotNotificationForwards { get; set; }
        public IEnumerable<UserSlotNotification> UserSlotNotifications { get; set; }
        /// <summary>
        /// UserSlotPermission holds UserName and OrgId rather than a UserSlotDbid, unlike most
        /// children here.
        /// </summary>
        public IEnumerable<UserSlotPermission> UserSlotPermissions { get; set; }
        public IEnumerable<UserSlotRadSpecialtyAgeRange> UserSlotRadSpecialtyAgeRanges { get; set; }
        public IEnumerable<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes { get; set; }
        public IEnumerable<UserSlotReportingForContractTag> UserSlotReportingForContractTags { get; set; }
        public IEnumerable<UserSlotReportingForContract> UserSlotReportingForContracts { get; set; }
        public IEnumerable<UserSlotResource> UserSlotResources { get; set; }
        public UserSlotSetting UserSlotSettings { get; set; }
        public IEnumerable<ObsoleteUserSlotSiteRestriction> ObsoleteUserSlotSiteRestrictions { get; set; }
        public IEnumerable<UserSlotStatusTransition> UserSlotStatusTransitions { get; set; }
        public Org Org { get; set; }
        public Role Roles { get; set; }
        public User Users { get; set; }
        public IEnumerable<UserWorkingHour> UserWorkingHours { get; set; }
        public IEnumerable<UserWorklistLastSelection> UserWorklistLastSelections { get; set; }
        public IEnumerable<UserWorklistView> UserWorklistViews { get; set; }
        public IEnumerable<ViewerSession> ViewerSessions { get; set; }
    }
}
