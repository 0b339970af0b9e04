/*
 * Data class for one user account. It carries identity and login fields, profile details such as
 * names, sex and speciality, and nullable activity timestamps. It also has a long list of
 * references to the rows that point back to the user. It holds values only: nothing here checks,
 * hashes or updates them. Its required strings start as null on a new instance because of the
 * null! initializers, so a caller must set them before treating the object as a complete record.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class User
{
    /// <summary>
    /// A plain long, so a new instance has 0 here until a value is assigned.
    /// </summary>
    public long UserId { get; set; }

    /// <summary>
    /// Several models in this document carry a user name string beside their User reference instead
    /// of a UserId, so this value is what those rows refer to.
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Password, PasswordHash and PasswordSalt are three separate required strings; each is null on
    /// a new instance despite its non-nullable type.
    /// </summary>
    public string Password { get; set; } = null!;

    public string PasswordHash { get; set; } = null!;

    public string PasswordSalt { get; set; } = null!;

    public string Title { get; set; } = null!;

    public string FirstName { get; set; } = null!;

    public string LastName { get; set; } = null!;

    public string Email { get; set; } = null!;

    /// <summary>
    /// Three-state: null is distinct from false, so any check must decide how to treat a missing
    /// value. InSession, IsNew and the other bool? fields below behave the same way.
    /// </summary>
    public bool? Enabled { get; set; }

    /// <summary>
    /// This and the other DateTime? fields may hold no value; read them through HasValue or null
    /// checks.
    /// </summary>
    public DateTime? DateCreated { get; set; }

    public DateTime? DateLastLogin { get; set; }

    public DateTime? DateLastActivity { get; set; }

    public DateTime? DateLastPasswordChange { get; set; }

    public string PasswordQuestion { get; set; } = null!;

    public string PasswordAnswer { get; set; } = null!;

    public bool? InSession { get; set; }

    public bool? IsNew { get; set; }

    /// <summary>
    /// Patient's middle name
    /// </summary>
    public string MiddleName { get; set; } = null!;

    public string? ReferenceNumber { get; set; }

    public bool? ForceChangePassword { get; set; }

    public string? ChangePasswordAuth { get; set; }

    public bool? IsAdUser { get; set; }

    public bool? EnableFingerPrinting { get; set; }

    /// <summary>
    /// Used to store user profile's date of birth.
    /// </summary>
    public DateTime? Dob { get; set; }

    /// <summary>
    /// For male use 'M', for female 'F', for other 'O'.
    /// </summary>
    public string Sex { get; set; } = null!;

    /// <summary>
    /// User speciality
    /// </summary>
    public string Speciality { get; set; } = null!;

    /// <summary>
    /// Number of login attempts remaining for a user.
    /// </summary>
    public int LoginAttemptsRemaining { get; set; }

    /// <summary>
    /// Indicates if this is a support user.
    /// </summary>
    public bool IsSupport { get; set; }

    /// <summary>
    /// None of the collections below has an initializer, so each is null on a new instance until a
    /// query or a caller fills it; check for null before iterating.
    /// </summary>
    public virtual IEnumerable<AppointmentDocsUser> AppointmentDocsUsers { get; set; }

    public virtual IEnumerable<AppointmentEvent> AppointmentEvents { get; set; }

    public virtual IEnumerable<AppointmentMaterial> AppointmentMaterials { get; set; }

    /// <summary>
    /// Its own property beside AppointmentMaterials, although it holds the same element type.
    /// </summary>
    public virtual IEnumerable<AppointmentMaterial> AppointmentMaterials1 { get; set; }

    public virtual IEnumerable<AppointmentNotification> AppointmentNotifications { get; set; }

    public virtual IEnumerable<AppointmentThreadUser> AppointmentThreadUsers { get; set; }

    public virtual IEnumerable<AppointmentsUser> AppointmentsUsers { get; set; }

    public virtual IEnumerable<Gateway> Gateways { get; set; }

    public virtual IEnumerable<HpHangingProtocol> HpHangingProtocols { get; set; }

    public virtual IEnumerable<HpRuleSet> HpRuleSets { get; set; }

    public virtual IEnumerable<ModuleSetting> ModuleSettings { get; set; }

    public virtual IEnumerable<NewReferrerNotification> NewReferrerNotifications { get; set; }

    public virtual IEnumerable<OrgInstitutionReportTag> OrgInstitutionReportTags { get; set; }

    /// <summary>
    /// Its own property beside OrgInstitutionReportTags, although it holds the same element type.
    /// </summary>
    public virtual IEnumerable<OrgInstitutionReportTag> OrgInstitutionReportTags1 { get; set; }

    public virtual IEnumerable<OrgTag> OrgTags { get; set; }

    public virtual IEnumerable<OrgWorklistUser> OrgWorklistUsers { get; set; }

    public virtual IEnumerable<OrgWorklist> OrgWorklists { get; set; }

    public virtual IEnumerable<PatientNote> PatientNotes { get; set; }

    public virtual IEnumerable<PeerReviewResult> PeerReviewResults { get; set; }

    public virtual IEnumerable<PeerReviewScheme> PeerReviewSchemes { get; set; }

    public virtual IEnumerable<PeerReview> PeerReviews { get; set; }

    public virtual IEnumerable<PermissionsGroupsUser> PermissionsGroupsUsers { get; set; }

    public virtual IEnumerable<PermissionsGroup> PermissionsGroups { get; set; }

    public virtual IEnumerable<RadpairDictatedAudio> RadpairDictatedAudios { get; set; }

    public virtual IEnumerable<SchedulerBookmark> SchedulerBookmarks { get; set; }

    public virtual IEnumerable<SiteNotificationSubscriber> SiteNotificationSubscribers { get; set; }

    public virtual IEnumerable<StudyDictatedAudio> StudyDictatedAudios { get; set; }

    public virtual IEnumerable<StudyNote> StudyNotes { get; set; }

    public virtual IEnumerable<StudyNotification> StudyNotifications { get; set; }

    public virtual IEnumerable<StudyQualityConcern> StudyQualityConcerns { get; set; }

    /// <summary>
    /// Its own property beside StudyQualityConcerns, matching StudyQualityConcern's separate User
    /// and UserUpdated references.
    /// </summary>
    public virtual IEnumerable<StudyQualityConcern> StudyQualityConcerns1 { get; set; }

    public virtual IEnumerable<StudyReport> StudyReports { get; set; }

    public virtual IEnumerable<StudySnapShot> StudySnapShots { get; set; }

    public virtual IEnumerable<StudyThreadUser> StudyThreadUsers { get; set; }

    public virtual IEnumerable<StudyType> StudyTypes { get; set; }

    public virtual IEnumerable<StudyUser> StudyUsers { get; set; }

    public virtual IEnumerable<TeleradiologyAllocation> TeleradiologyAllocations { get; set; }

    public virtual IEnumerable<UserActiveRuleSet> UserActiveRuleSets { get; set; }

    public virtual IEnumerable<UserAddress> UserAddresses { get; set; }

    public virtual IEnumerable<UserCachedViewerState> UserCachedViewerStates { get; set; }

    public virtual IEnumerable<UserDevice> UserDevices { get; set; }

    public virtual IEnumerable<UserInbox> UserInboxes { get; set; }

    /// <summary>
    /// A single nullable reference, unlike the collections around it, so it holds at most one
    /// related object.
    /// </summary>
    public virtual UserLastSelection? UserLastSelection { get; set; }

    public virtual IEnumerable<UserNotificationForward> UserNotificationForwards { get; set; }

    public virtual IEnumerable<UserOutbox> UserOutboxes { get; set; }

    public virtual IEnumerable<UserRehydrationNotification> UserRehydrationNotifications { get; set; }

    public virtual IEnumerable<UserSetting> UserSettings { get; set; }

    public virtual IEnumerable<UserSiteNotificationMessage> UserSiteNotificationMessages { get; set; }

    public virtual IEnumerable<UserSlot> UserSlots { get; set; }

    public virtual IEnumerable<UserStudyNotificationMessage> UserStudyNotificationMessages { get; set; }

    public virtual IEnumerable<UserToken> UserTokens { get; set; }

    public virtual IEnumerable<ViewerSession> ViewerSessions { get; set; }
}
