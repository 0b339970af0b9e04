/*
 * Maps one row of the dbo.Users table to an object for LINQ to SQL, with its scalar columns and
 * navigation links to many child tables that refer to a user by user name. Scalar setters and the
 * three single-child setters raise PropertyChanging before a real change and PropertyChanged after
 * it, so a DataContext can track edits and bound listeners can refresh. Each child collection is
 * an EntitySet created in the constructor with a private attach and detach callback pair. Adding a
 * child to a set runs its attach callback, which sets the child's back-reference, and removing one
 * runs detach, which clears it, so both ends of the link stay in step.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The mapping attributes on the fields and properties below match this class to the dbo.Users
	/// table. LINQ to SQL uses the ColumnAttribute and AssociationAttribute entries to build its
	/// SQL and to fill instances from query results. The two change-notification interfaces let a
	/// change tracker see edits as they happen, instead of comparing each object with a copy taken
	/// when it was loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed to every PropertyChanging
		/// call, so raising that event allocates nothing. Listeners learn only that this object is
		/// about to change, not which member. That is enough for a tracker that needs to record
		/// original values once before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each Storage value in a ColumnAttribute names one of these backing fields. When LINQ to
		/// SQL fills an object from a query it writes to the named field directly, so loading a row
		/// does not run the property setters and raises no change events. Only later edits made
		/// through the properties are reported.
		/// </summary>
		private long _UserId;
		
		private string _UserName;
		
		/// <summary>
		/// This field and the hash and salt fields after it are plain strings. Nothing in this
		/// class reads, checks or derives any of them; they carry whatever the caller or the
		/// database put there.
		/// </summary>
		private string _Password;
		
		private string _PasswordHash;
		
		private string _PasswordSalt;
		
		private string _Title;
		
		private string _FirstName;
		
		private string _LastName;
		
		private string _Email;
		
		private System.Nullable<bool> _Enabled;
		
		private System.Nullable<System.DateTime> _DateCreated;
		
		private System.Nullable<System.DateTime> _DateLastLogin;
		
		private System.Nullable<System.DateTime> _DateLastActivity;
		
		private System.Nullable<System.DateTime> _DateLastPasswordChange;
		
		private string _PasswordQuestion;
		
		private string _PasswordAnswer;
		
		private System.Nullable<bool> _InSession;
		
		private System.Nullable<bool> _IsNew;
		
		private string _MiddleName;
		
		private string _ReferenceNumber;
		
		private System.Nullable<bool> _ForceChangePassword;
		
		private string _ChangePasswordAuth;
		
		private System.Nullable<bool> _IsADUser;
		
		private System.Nullable<System.DateTime> _DOB;
		
		private string _Sex;
		
		private string _Speciality;
		
		/// <summary>
		/// This is a non-nullable int over an Int NOT NULL column. A User built with new starts at
		/// 0 here, and that 0 is what gets inserted unless a caller sets another value before
		/// submitting.
		/// </summary>
		private int _LoginAttemptsRemaining;
		
		private System.Nullable<bool> _EnableFingerPrinting;
		
		/// <summary>
		/// This bool over a NOT NULL bit column starts false on a new instance, so an insert writes
		/// false unless the property is set first.
		/// </summary>
		private bool _IsSupport;
		
		/// <summary>
		/// Each EntitySet field holds the child rows whose foreign key refers to this user. All of
		/// them are created in the constructor, so a property getter never returns null, even on an
		/// object that has not been loaded from the database.
		/// </summary>
		private EntitySet<OrgWorklistUser> _OrgWorklistUsers;
		
		private EntitySet<UserActiveRuleSet> _UserActiveRuleSets;
		
		private EntitySet<UserInbox> _UserInboxes;
		
		private EntitySet<UserOutbox> _UserOutboxes;
		
		private EntitySet<ViewerSession> _ViewerSessions;
		
		private EntitySet<UserDevice> _UserDevices;
		
		private EntitySet<UserSlot> _UserSlots;
		
		private EntitySet<AppointmentsUser> _AppointmentsUsers;
		
		private EntitySet<AppointmentDocsUser> _AppointmentDocsUsers;
		
		private EntitySet<StudyDictatedAudio> _StudyDictatedAudios;
		
		/// <summary>
		/// An EntityRef holds one related row rather than a set. It starts as the default value,
		/// which holds no entity and reports that it has neither loaded nor been assigned one.
		/// </summary>
		private EntityRef<UserAddress> _UserAddresses;
		
		private EntitySet<HPHangingProtocol> _HPHangingProtocols;
		
		private EntitySet<HPRuleSet> _HPRuleSets;
		
		private EntitySet<UserSiteNotificationMessage> _UserSiteNotificationMessages;
		
		private EntitySet<UserStudyNotificationMessage> _UserStudyNotificationMessages;
		
		private EntitySet<ModuleSetting> _ModuleSettings;
		
		private EntitySet<StudySnapShot> _StudySnapShots;
		
		private EntitySet<SchedulerBookmark> _SchedulerBookmarks;
		
		private EntitySet<PatientNote> _PatientNotes;
		
		private EntitySet<UserCachedViewerState> _UserCachedViewerStates;
		
		private EntitySet<AppointmentNotification> _AppointmentNotifications;
		
		private EntitySet<OrgTag> _OrgTags;
		
		private EntitySet<OrgWorklist> _OrgWorklists;
		
		private EntitySet<StudyType> _StudyTypes;
		
		private EntitySet<AppointmentMaterial> _AppointmentMaterials;
		
		/// <summary>
		/// This is a second collection of the same child type, linked through a different key
		/// column on the child. Its callbacks set the child's User1 member rather than User, so the
		/// two links to a user stay separate on each child row.
		/// </summary>
		private EntitySet<AppointmentMaterial> _AppointmentMaterials1;
		
		private EntitySet<AppointmentEvent> _AppointmentEvents;
		
		private EntitySet<StudyNote> _StudyNotes;
		
		private EntityRef<UserLastSelection> _UserLastSelection;
		
		private EntitySet<StudyUser> _StudyUsers;
		
		private EntitySet<StudyNotification> _StudyNotifications;
		
		private EntitySet<SiteNotificationSubscriber> _SiteNotificationSubscribers;
		
		private EntitySet<AppointmentThreadUser> _AppointmentThreadUsers;
		
		private EntitySet<StudyThreadUser> _StudyThreadUsers;
		
		private EntitySet<UserToken> _UserTokens;
		
		private EntitySet<PeerReview> _PeerReviews;
		
		private EntitySet<PeerReviewScheme> _PeerReviewSchemes;
		
		private EntitySet<TeleradiologyAllocation> _TeleradiologyAllocations;
		
		private EntitySet<PermissionsGroupsUser> _PermissionsGroupsUsers;
		
		private EntitySet<OrgInstitutionReportTag> _OrgInstitutionReportTags;
		
		private EntitySet<OrgInstitutionReportTag> _OrgInstitutionReportTags1;
		
		private EntitySet<Gateway> _Gateways;
		
		private EntityRef<UserSetting> _UserSettings;
		
		private EntitySet<StudyQualityConcern> _StudyQualityConcerns;
		
		private EntitySet<StudyQualityConcern> _StudyQualityConcerns1;
		
		private EntitySet<StudyReport> _StudyReports;
		
		private EntitySet<UserRehydrationNotification> _UserRehydrationNotifications;
		
    /// <summary>
    /// Every EntitySet is given this object's attach and detach methods as its add and remove
    /// callbacks. This wiring must exist before any child is added; otherwise additions would not
    /// set the child's back-reference, and the child would keep pointing at no user or at another
    /// one.
    /// </summary>
    public User()
    {
			// The first callback runs when an entity is added to the set, including through
			// Assign, and the second runs when one is removed.
			this._OrgWorklistUsers = new EntitySet<OrgWorklistUser>(new Action<OrgWorklistUser>(this.attach_OrgWorklistUsers), new Action<OrgWorklistUser>(this.detach_OrgWorklistUsers));
			this._UserActiveRuleSets = new EntitySet<UserActiveRuleSet>(new Action<UserActiveRuleSet>(this.attach_UserActiveRuleSets), new Action<UserActiveRuleSet>(this.detach_UserActiveRuleSets));
			this._UserInboxes = new EntitySet<UserInbox>(new Action<UserInbox>(this.attach_UserInboxes), new Action<UserInbox>(this.detach_UserInboxes));
			this._UserOutboxes = new EntitySet<UserOutbox>(new Action<UserOutbox>(this.attach_UserOutboxes), new Action<UserOutbox>(this.detach_UserOutboxes));
			this._ViewerSessions = new EntitySet<ViewerSession>(new Action<ViewerSession>(this.attach_ViewerSessions), new Action<ViewerSession>(this.detach_ViewerSessions));
			this._UserDevices = new EntitySet<UserDevice>(new Action<UserDevice>(this.attach_UserDevices), new Action<UserDevice>(this.detach_UserDevices));
			this._UserSlots = new EntitySet<UserSlot>(new Action<UserSlot>(this.attach_UserSlots), new Action<UserSlot>(this.detach_UserSlots));
			this._AppointmentsUsers = new EntitySet<AppointmentsUser>(new Action<AppointmentsUser>(this.attach_AppointmentsUsers), new Action<AppointmentsUser>(this.detach_AppointmentsUsers));
			this._AppointmentDocsUsers = new EntitySet<AppointmentDocsUser>(new Action<AppointmentDocsUser>(this.attach_AppointmentDocsUsers), new Action<AppointmentDocsUser>(this.detach_AppointmentDocsUsers));
			this._StudyDictatedAudios = new EntitySet<StudyDictatedAudio>(new Action<StudyDictatedAudio>(this.attach_StudyDictatedAudios), new Action<StudyDictatedAudio>(this.detach_StudyDictatedAudios));
			// The three single-child references are reset to the default EntityRef instead of
			// being built with callbacks; their property setters do the linking work themselves.
			this._UserAddresses = default(EntityRef<UserAddress>);
			this._HPHangingProtocols = new EntitySet<HPHangingProtocol>(new Action<HPHangingProtocol>(this.attach_HPHangingProtocols), new Action<HPHangingProtocol>(this.detach_HPHangingProtocols));
			this._HPRuleSets = new EntitySet<HPRuleSet>(new Action<HPRuleSet>(this.attach_HPRuleSets), new Action<HPRuleSet>(this.detach_HPRuleSets));
			this._UserSiteNotificationMessages = new EntitySet<UserSiteNotificationMessage>(new Action<UserSiteNotificationMessage>(this.attach_UserSiteNotificationMessages), new Action<UserSiteNotificationMessage>(this.detach_UserSiteNotificationMessages));
			this._UserStudyNotificationMessages = new EntitySet<UserStudyNotificationMessage>(new Action<UserStudyNotificationMessage>(this.attach_UserStudyNotificationMessages), new Action<UserStudyNotificationMessage>(this.detach_UserStudyNotificationMessages));
			this._ModuleSettings = new EntitySet<ModuleSetting>(new Action<ModuleSetting>(this.attach_ModuleSettings), new Action<ModuleSetting>(this.detach_ModuleSettings));
			this._StudySnapShots = new EntitySet<StudySnapShot>(new Action<StudySnapShot>(this.attach_StudySnapShots), new Action<StudySnapShot>(this.detach_StudySnapShots));
			this._SchedulerBookmarks = new EntitySet<SchedulerBookmark>(new Action<SchedulerBookmark>(this.attach_SchedulerBookmarks), new Action<SchedulerBookmark>(this.detach_SchedulerBookmarks));
			this._PatientNotes = new EntitySet<PatientNote>(new Action<PatientNote>(this.attach_PatientNotes), new Action<PatientNote>(this.detach_PatientNotes));
			this._UserCachedViewerStates = new EntitySet<UserCachedViewerState>(new Action<UserCachedViewerState>(this.attach_UserCachedViewerStates), new Action<UserCachedViewerState>(this.detach_UserCachedViewerStates));
			this._AppointmentNotifications = new EntitySet<AppointmentNotification>(new Action<AppointmentNotification>(this.attach_AppointmentNotifications), new Action<AppointmentNotification>(this.detach_AppointmentNotifications));
			this._OrgTags = new EntitySet<OrgTag>(new Action<OrgTag>(this.attach_OrgTags), new Action<OrgTag>(this.detach_OrgTags));
			this._OrgWorklists = new EntitySet<OrgWorklist>(new Action<OrgWorklist>(this.attach_OrgWorklists), new Action<OrgWorklist>(this.detach_OrgWorklists));
			this._StudyTypes = new EntitySet<StudyType>(new Action<StudyType>(this.attach_StudyTypes), new Action<StudyType>(this.detach_StudyTypes));
			this._AppointmentMaterials = new EntitySet<AppointmentMaterial>(new Action<AppointmentMaterial>(this.attach_AppointmentMaterials), new Action<AppointmentMaterial>(this.detach_AppointmentMaterials));
			// This set and _AppointmentMaterials hold the same child type but are wired to
			// different callbacks, so a child added here is linked through User1 and not through
			// User.
			this._AppointmentMaterials1 = new EntitySet<AppointmentMaterial>(new Action<AppointmentMaterial>(this.attach_AppointmentMaterials1), new Action<AppointmentMaterial>(this.detach_AppointmentMaterials1));
			this._AppointmentEvents = new EntitySet<AppointmentEvent>(new Action<AppointmentEvent>(this.attach_AppointmentEvents), new Action<AppointmentEvent>(this.detach_AppointmentEvents));
			this._StudyNotes = new EntitySet<StudyNote>(new Action<StudyNote>(this.attach_StudyNotes), new Action<StudyNote>(this.detach_StudyNotes));
			// Like _UserAddresses, this reference starts empty and unloaded, so the first
			// assignment through its setter always runs, even when the value assigned is null.
			this._UserLastSelection = default(EntityRef<UserLastSelection>);
			this._StudyUsers = new EntitySet<StudyUser>(new Action<StudyUser>(this.attach_StudyUsers), new Action<StudyUser>(this.detach_StudyUsers));
			this._StudyNotifications = new EntitySet<StudyNotification>(new Action<StudyNotification>(this.attach_StudyNotifications), new Action<StudyNotification>(this.detach_StudyNotifications));
			this._SiteNotificationSubscribers = new EntitySet<SiteNotificationSubscriber>(new Action<SiteNotificationSubscriber>(this.attach_SiteNotificationSubscribers), new Action<SiteNotificationSubscriber>(this.detach_SiteNotificationSubscribers));
			this._AppointmentThreadUsers = new EntitySet<AppointmentThreadUser>(new Action<AppointmentThreadUser>(this.attach_AppointmentThreadUsers), new Action<AppointmentThreadUser>(this.detach_AppointmentThreadUsers));
			this._StudyThreadUsers = new EntitySet<StudyThreadUser>(new Action<StudyThreadUser>(this.attach_StudyThreadUsers), new Action<StudyThreadUser>(this.detach_StudyThreadUsers));
			this._UserTokens = new EntitySet<UserToken>(new Action<UserToken>(this.attach_UserTokens), new Action<UserToken>(this.detach_UserTokens));
			this._PeerReviews = new EntitySet<PeerReview>(new Action<PeerReview>(this.attach_PeerReviews), new Action<PeerReview>(this.detach_PeerReviews));
			this._PeerReviewSchemes = new EntitySet<PeerReviewScheme>(new Action<PeerReviewScheme>(this.attach_PeerReviewSchemes), new Action<PeerReviewScheme>(this.detach_PeerReviewSchemes));
			this._TeleradiologyAllocations = new EntitySet<TeleradiologyAllocation>(new Action<TeleradiologyAllocation>(this.attach_TeleradiologyAllocations), new Action<TeleradiologyAllocation>(this.detach_TeleradiologyAllocations));
			this._PermissionsGroupsUsers = new EntitySet<PermissionsGroupsUser>(new Action<PermissionsGroupsUser>(this.attach_PermissionsGroupsUsers), new Action<PermissionsGroupsUser>(this.detach_PermissionsGroupsUsers));
			this._OrgInstitutionReportTags = new EntitySet<OrgInstitutionReportTag>(new Action<OrgInstitutionReportTag>(this.attach_OrgInstitutionReportTags), new Action<OrgInstitutionReportTag>(this.detach_OrgInstitutionReportTags));
			// This is the second set of OrgInstitutionReportTag children, wired to the callbacks
			// that set User1.
			this._OrgInstitutionReportTags1 = new EntitySet<OrgInstitutionReportTag>(new Action<OrgInstitutionReportTag>(this.attach_OrgInstitutionReportTags1), new Action<OrgInstitutionReportTag>(this.detach_OrgInstitutionReportTags1));
			this._Gateways = new EntitySet<Gateway>(new Action<Gateway>(this.attach_Gateways), new Action<Gateway>(this.detach_Gateways));
			// This is the last of the three single-child references; it starts empty and unloaded
			// like the other two.
			this._UserSettings = default(EntityRef<UserSetting>);
			this._StudyQualityConcerns = new EntitySet<StudyQualityConcern>(new Action<StudyQualityConcern>(this.attach_StudyQualityConcerns), new Action<StudyQualityConcern>(this.detach_StudyQualityConcerns));
			// The second StudyQualityConcern set uses the User1 callbacks, matching its separate
			// association further down.
			this._StudyQualityConcerns1 = new EntitySet<StudyQualityConcern>(new Action<StudyQualityConcern>(this.attach_StudyQualityConcerns1), new Action<StudyQualityConcern>(this.detach_StudyQualityConcerns1));
			this._StudyReports = new EntitySet<StudyReport>(new Action<StudyReport>(this.attach_StudyReports), new Action<StudyReport>(this.detach_StudyReports));
			this._UserRehydrationNotifications = new EntitySet<UserRehydrationNotification>(new Action<UserRehydrationNotification>(this.attach_UserRehydrationNotifications), new Action<UserRehydrationNotification>(this.detach_UserRehydrationNotifications));
    }
		
		/// <summary>
		/// The database assigns this identity value on insert. IsDbGenerated means LINQ to SQL
		/// leaves it out of the INSERT, and AutoSync.Always reads the stored value back into
		/// _UserId after each insert and update. A value set on a new object before submit is not
		/// the one that ends up stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				// The guard makes a repeated assignment of the same value a no-op. No events fire,
				// and a tracker does not mark the object as changed. For example, setting UserId
				// to 5 when it already holds 5 does nothing.
				if ((this._UserId != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a tracker
					// that snapshots original values on this event still sees the old value.
					// Swapping these two lines would make it record the new value as the original.
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
		/// UserName, not UserId, is marked as the primary key. LINQ to SQL therefore uses UserName
		/// for object identity within a DataContext and in the WHERE clause of updates and deletes.
		/// It is also the key that every association below joins on, so changing it on a loaded
		/// user changes which child rows belong to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String != compares by value with ordinal rules, so replacing a name with an
				// equal string held in a different instance is not a change. Null and an empty
				// string do count as different, so moving between them fires both events.
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// The setter checks no length. A value longer than the VarChar(50) column is only turned
		/// away by the database when the change is submitted, not at assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		/// <summary>
		/// This is a VarChar(50) column, so whatever is stored here must fit in 50 non-Unicode
		/// characters. The class only stores the value; it never computes or compares it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordHash", DbType="VarChar(50)")]
		public string PasswordHash
		{
			get
			{
				return this._PasswordHash;
			}
			set
			{
				if ((this._PasswordHash != value))
				{
					this.SendPropertyChanging();
					this._PasswordHash = value;
					this.SendPropertyChanged("PasswordHash");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(10) width caps this value at 10 characters. As with the other string
		/// columns, this class does not enforce the limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordSalt", DbType="VarChar(10)")]
		public string PasswordSalt
		{
			get
			{
				return this._PasswordSalt;
			}
			set
			{
				if ((this._PasswordSalt != value))
				{
					this.SendPropertyChanging();
					this._PasswordSalt = value;
					this.SendPropertyChanged("PasswordSalt");
				}
			}
		}
		
		/// <summary>
		/// NVarChar columns such as this one hold Unicode text, while the VarChar columns (user
		/// name, password fields, reference number, sex) hold non-Unicode text. Characters outside
		/// the database code page may not survive a round trip through a VarChar column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(25)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(100)")]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(100)")]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable bool over a nullable bit, so it has three states: true, false and
		/// null. The lifted != in the setter treats null and false as different, so changing from
		/// null to false fires both events and marks the row as changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit")]
		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
				}
			}
		}
		
		/// <summary>
		/// This maps to the SQL Server datetime type, whose range starts in the year 1753. A
		/// DateTime.MinValue, or any earlier date assigned here, is accepted by the setter but
		/// fails when the change is submitted; null is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		/// <summary>
		/// As with DateCreated, null and a value compare as different, so the first time a value is
		/// stored over null the property reports a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastLogin", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastLogin
		{
			get
			{
				return this._DateLastLogin;
			}
			set
			{
				if ((this._DateLastLogin != value))
				{
					this.SendPropertyChanging();
					this._DateLastLogin = value;
					this.SendPropertyChanged("DateLastLogin");
				}
			}
		}
		
		/// <summary>
		/// The setter stores the value exactly as given, with no conversion between local and
		/// universal time, so all writers must agree on one time basis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastActivity", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastActivity
		{
			get
			{
				return this._DateLastActivity;
			}
			set
			{
				if ((this._DateLastActivity != value))
				{
					this.SendPropertyChanging();
					this._DateLastActivity = value;
					this.SendPropertyChanged("DateLastActivity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastPasswordChange", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastPasswordChange
		{
			get
			{
				return this._DateLastPasswordChange;
			}
			set
			{
				if ((this._DateLastPasswordChange != value))
				{
					this.SendPropertyChanging();
					this._DateLastPasswordChange = value;
					this.SendPropertyChanged("DateLastPasswordChange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordQuestion", DbType="NVarChar(100)")]
		public string PasswordQuestion
		{
			get
			{
				return this._PasswordQuestion;
			}
			set
			{
				if ((this._PasswordQuestion != value))
				{
					this.SendPropertyChanging();
					this._PasswordQuestion = value;
					this.SendPropertyChanged("PasswordQuestion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordAnswer", DbType="NVarChar(100)")]
		public string PasswordAnswer
		{
			get
			{
				return this._PasswordAnswer;
			}
			set
			{
				if ((this._PasswordAnswer != value))
				{
					this.SendPropertyChanging();
					this._PasswordAnswer = value;
					this.SendPropertyChanged("PasswordAnswer");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable flag with the same three-state change rules as Enabled. Nothing in
		/// this class ties it to any other member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InSession", DbType="Bit")]
		public System.Nullable<bool> InSession
		{
			get
			{
				return this._InSession;
			}
			set
			{
				if ((this._InSession != value))
				{
					this.SendPropertyChanging();
					this._InSession = value;
					this.SendPropertyChanged("InSession");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit")]
		public System.Nullable<bool> IsNew
		{
			get
			{
				return this._IsNew;
			}
			set
			{
				if ((this._IsNew != value))
				{
					this.SendPropertyChanging();
					this._IsNew = value;
					this.SendPropertyChanged("IsNew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleName", DbType="NVarChar(100)")]
		public string MiddleName
		{
			get
			{
				return this._MiddleName;
			}
			set
			{
				if ((this._MiddleName != value))
				{
					this.SendPropertyChanging();
					this._MiddleName = value;
					this.SendPropertyChanged("MiddleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="VarChar(50)")]
		public string ReferenceNumber
		{
			get
			{
				return this._ReferenceNumber;
			}
			set
			{
				if ((this._ReferenceNumber != value))
				{
					this.SendPropertyChanging();
					this._ReferenceNumber = value;
					this.SendPropertyChanged("ReferenceNumber");
				}
			}
		}
		
		/// <summary>
		/// This three-state flag is stored as given. No member here reads it or resets it when
		/// password fields change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceChangePassword", DbType="Bit")]
		public System.Nullable<bool> ForceChangePassword
		{
			get
			{
				return this._ForceChangePassword;
			}
			set
			{
				if ((this._ForceChangePassword != value))
				{
					this.SendPropertyChanging();
					this._ForceChangePassword = value;
					this.SendPropertyChanged("ForceChangePassword");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangePasswordAuth", DbType="VarChar(50)")]
		public string ChangePasswordAuth
		{
			get
			{
				return this._ChangePasswordAuth;
			}
			set
			{
				if ((this._ChangePasswordAuth != value))
				{
					this.SendPropertyChanging();
					this._ChangePasswordAuth = value;
					this.SendPropertyChanged("ChangePasswordAuth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsADUser", DbType="Bit")]
		public System.Nullable<bool> IsADUser
		{
			get
			{
				return this._IsADUser;
			}
			set
			{
				if ((this._IsADUser != value))
				{
					this.SendPropertyChanging();
					this._IsADUser = value;
					this.SendPropertyChanged("IsADUser");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable datetime, so the 1753 lower bound of the SQL column applies to any
		/// date stored here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="DateTime")]
		public System.Nullable<System.DateTime> DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				if ((this._DOB != value))
				{
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="VarChar(20)")]
		public string Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Speciality", DbType="NVarChar(50)")]
		public string Speciality
		{
			get
			{
				return this._Speciality;
			}
			set
			{
				if ((this._Speciality != value))
				{
					this.SendPropertyChanging();
					this._Speciality = value;
					this.SendPropertyChanged("Speciality");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any int, including negative numbers and zero; no range is enforced
		/// here. Because the column is NOT NULL, this value always has a number, and a new User
		/// starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginAttemptsRemaining", DbType="Int NOT NULL")]
		public int LoginAttemptsRemaining
		{
			get
			{
				return this._LoginAttemptsRemaining;
			}
			set
			{
				if ((this._LoginAttemptsRemaining != value))
				{
					this.SendPropertyChanging();
					this._LoginAttemptsRemaining = value;
					this.SendPropertyChanged("LoginAttemptsRemaining");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable flag with the same null-versus-false change rule as the other bit
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableFingerPrinting", DbType="Bit")]
		public System.Nullable<bool> EnableFingerPrinting
		{
			get
			{
				return this._EnableFingerPrinting;
			}
			set
			{
				if ((this._EnableFingerPrinting != value))
				{
					this.SendPropertyChanging();
					this._EnableFingerPrinting = value;
					this.SendPropertyChanged("EnableFingerPrinting");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other flags, this one is a plain bool over a NOT NULL bit, so it has only two
		/// states and no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSupport", DbType="bit NOT NULL")]
		public bool IsSupport
		{
			get
			{
				return this._IsSupport;
			}
			set
			{
				if ((this._IsSupport != value))
				{
					this.SendPropertyChanging();
					this._IsSupport = value;
					this.SendPropertyChanged("IsSupport");
				}
			}
		}
		
		/// <summary>
		/// The link joins this user's UserName to the child's UserName. LINQ to SQL uses it to load
		/// the set lazily, or eagerly when load options ask for it, and to resolve keys when
		/// related objects are submitted together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgWorklistUser", Storage="_OrgWorklistUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<OrgWorklistUser> OrgWorklistUsers
		{
			// The getter hands back the live EntitySet, not a copy. Add and Remove calls made on
			// it run this class's attach and detach callbacks.
			get
			{
				return this._OrgWorklistUsers;
			}
			set
			{
				// Assign swaps the set's contents for the given sequence rather than replacing the
				// field. The same EntitySet instance stays in place, with its callbacks, and the
				// items that leave and join go through detach and attach.
				this._OrgWorklistUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserActiveRuleSet", Storage="_UserActiveRuleSets", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserActiveRuleSet> UserActiveRuleSets
		{
			get
			{
				return this._UserActiveRuleSets;
			}
			set
			{
				this._UserActiveRuleSets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserInbox", Storage="_UserInboxes", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserInbox> UserInboxes
		{
			get
			{
				return this._UserInboxes;
			}
			set
			{
				this._UserInboxes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserOutbox", Storage="_UserOutboxes", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserOutbox> UserOutboxes
		{
			get
			{
				return this._UserOutboxes;
			}
			set
			{
				this._UserOutboxes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ViewerSession", Storage="_ViewerSessions", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<ViewerSession> ViewerSessions
		{
			get
			{
				return this._ViewerSessions;
			}
			set
			{
				this._ViewerSessions.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the child side of the join is the child's member named Username, matched against
		/// this user's UserName.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserDevice", Storage="_UserDevices", ThisKey="UserName", OtherKey="Username")]
		public EntitySet<UserDevice> UserDevices
		{
			get
			{
				return this._UserDevices;
			}
			set
			{
				this._UserDevices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserSlot", Storage="_UserSlots", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserSlot> UserSlots
		{
			get
			{
				return this._UserSlots;
			}
			set
			{
				this._UserSlots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentsUser", Storage="_AppointmentsUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<AppointmentsUser> AppointmentsUsers
		{
			get
			{
				return this._AppointmentsUsers;
			}
			set
			{
				this._AppointmentsUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentDocsUser", Storage="_AppointmentDocsUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<AppointmentDocsUser> AppointmentDocsUsers
		{
			get
			{
				return this._AppointmentDocsUsers;
			}
			set
			{
				this._AppointmentDocsUsers.Assign(value);
			}
		}
		
		/// <summary>
		/// This set holds StudyDictatedAudio rows whose LastUpdatedBy column holds this user's
		/// name, not rows linked by a UserName column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyDictatedAudio", Storage="_StudyDictatedAudios", ThisKey="UserName", OtherKey="LastUpdatedBy")]
		public EntitySet<StudyDictatedAudio> StudyDictatedAudios
		{
			get
			{
				return this._StudyDictatedAudios;
			}
			set
			{
				this._StudyDictatedAudios.Assign(value);
			}
		}
		
		/// <summary>
		/// This is a one-to-one link: IsUnique marks at most one UserAddress per user, and
		/// IsForeignKey=false means the key lives on the child row. The property exposes the single
		/// entity, not a set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserAddress", Storage="_UserAddresses", ThisKey="UserName", OtherKey="UserName", IsUnique=true, IsForeignKey=false)]
		public UserAddress UserAddresses
		{
			get
			{
				// Reading Entity returns the related object. If it has not been loaded yet and
				// deferred loading is on, this read can query the database.
				return this._UserAddresses.Entity;
			}
			set
			{
				// The current child is captured first so that it can be unlinked after the new
				// value is stored.
				UserAddress previousValue = this._UserAddresses.Entity;
				// The second condition makes the first assignment always go through, even when
				// previousValue and value are both null. That marks the reference as assigned, so
				// a later load will not overwrite a value the caller set on purpose.
				if (((previousValue != value) 
							|| (this._UserAddresses.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference on this side is cleared before the old child's User is set to
					// null. If the child's setter calls back into this property, it then finds no
					// previous value left to undo.
					if ((previousValue != null))
					{
						this._UserAddresses.Entity = null;
						previousValue.User = null;
					}
					// The new child is stored before its back-reference is set, so a call back
					// from the child's User setter sees this side already holding it and makes no
					// further change.
					this._UserAddresses.Entity = value;
					// Assigning null is allowed and simply leaves the user with no address linked.
					// Only a non-null child gets a back-reference.
					if ((value != null))
					{
						value.User = this;
					}
					this.SendPropertyChanged("UserAddresses");
				}
			}
		}
		
		/// <summary>
		/// The next several sets all join on the child's UserName column and follow the same
		/// Assign-based pattern as OrgWorklistUsers.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HPHangingProtocol", Storage="_HPHangingProtocols", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<HPHangingProtocol> HPHangingProtocols
		{
			get
			{
				return this._HPHangingProtocols;
			}
			set
			{
				this._HPHangingProtocols.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HPRuleSet", Storage="_HPRuleSets", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<HPRuleSet> HPRuleSets
		{
			get
			{
				return this._HPRuleSets;
			}
			set
			{
				this._HPRuleSets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserSiteNotificationMessage", Storage="_UserSiteNotificationMessages", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserSiteNotificationMessage> UserSiteNotificationMessages
		{
			get
			{
				return this._UserSiteNotificationMessages;
			}
			set
			{
				this._UserSiteNotificationMessages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserStudyNotificationMessage", Storage="_UserStudyNotificationMessages", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserStudyNotificationMessage> UserStudyNotificationMessages
		{
			get
			{
				return this._UserStudyNotificationMessages;
			}
			set
			{
				this._UserStudyNotificationMessages.Assign(value);
			}
		}
		
		/// <summary>
		/// This association matches this user's UserName against the child's member named UserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ModuleSetting", Storage="_ModuleSettings", ThisKey="UserName", OtherKey="UserId")]
		public EntitySet<ModuleSetting> ModuleSettings
		{
			get
			{
				return this._ModuleSettings;
			}
			set
			{
				this._ModuleSettings.Assign(value);
			}
		}
		
		/// <summary>
		/// The StudySnapShot rows here are those whose InsertUser column holds this user's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudySnapShot", Storage="_StudySnapShots", ThisKey="UserName", OtherKey="InsertUser")]
		public EntitySet<StudySnapShot> StudySnapShots
		{
			get
			{
				return this._StudySnapShots;
			}
			set
			{
				this._StudySnapShots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_SchedulerBookmark", Storage="_SchedulerBookmarks", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<SchedulerBookmark> SchedulerBookmarks
		{
			get
			{
				return this._SchedulerBookmarks;
			}
			set
			{
				this._SchedulerBookmarks.Assign(value);
			}
		}
		
		/// <summary>
		/// The PatientNote rows here are joined through the child's InsertBy column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PatientNote", Storage="_PatientNotes", ThisKey="UserName", OtherKey="InsertBy")]
		public EntitySet<PatientNote> PatientNotes
		{
			get
			{
				return this._PatientNotes;
			}
			set
			{
				this._PatientNotes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserCachedViewerState", Storage="_UserCachedViewerStates", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserCachedViewerState> UserCachedViewerStates
		{
			get
			{
				return this._UserCachedViewerStates;
			}
			set
			{
				this._UserCachedViewerStates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentNotification", Storage="_AppointmentNotifications", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<AppointmentNotification> AppointmentNotifications
		{
			get
			{
				return this._AppointmentNotifications;
			}
			set
			{
				this._AppointmentNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// This set joins on the child's CreatedBy column, as do StudyTypes, StudyNotes,
		/// PeerReviewSchemes and the first sets of report tags and quality concerns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgTag", Storage="_OrgTags", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<OrgTag> OrgTags
		{
			get
			{
				return this._OrgTags;
			}
			set
			{
				this._OrgTags.Assign(value);
			}
		}
		
		/// <summary>
		/// OrgWorklist rows belong to this set when their OwnerID column holds this user's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgWorklist", Storage="_OrgWorklists", ThisKey="UserName", OtherKey="OwnerID")]
		public EntitySet<OrgWorklist> OrgWorklists
		{
			get
			{
				return this._OrgWorklists;
			}
			set
			{
				this._OrgWorklists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyType", Storage="_StudyTypes", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<StudyType> StudyTypes
		{
			get
			{
				return this._StudyTypes;
			}
			set
			{
				this._StudyTypes.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the first of two AppointmentMaterial associations; it joins on AdministeredBy
		/// and links children through their User member.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentMaterial", Storage="_AppointmentMaterials", ThisKey="UserName", OtherKey="AdministeredBy")]
		public EntitySet<AppointmentMaterial> AppointmentMaterials
		{
			get
			{
				return this._AppointmentMaterials;
			}
			set
			{
				this._AppointmentMaterials.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the second AppointmentMaterial association; it joins on CheckedBy and links
		/// children through User1. One child can appear in both sets, for one user or for two
		/// different users.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentMaterial1", Storage="_AppointmentMaterials1", ThisKey="UserName", OtherKey="CheckedBy")]
		public EntitySet<AppointmentMaterial> AppointmentMaterials1
		{
			get
			{
				return this._AppointmentMaterials1;
			}
			set
			{
				this._AppointmentMaterials1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentEvent", Storage="_AppointmentEvents", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<AppointmentEvent> AppointmentEvents
		{
			get
			{
				return this._AppointmentEvents;
			}
			set
			{
				this._AppointmentEvents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyNote", Storage="_StudyNotes", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<StudyNote> StudyNotes
		{
			get
			{
				return this._StudyNotes;
			}
			set
			{
				this._StudyNotes.Assign(value);
			}
		}
		
		/// <summary>
		/// This one-to-one link has the same shape as UserAddresses: at most one UserLastSelection
		/// per user, with the key on the child row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserLastSelection", Storage="_UserLastSelection", ThisKey="UserName", OtherKey="UserName", IsUnique=true, IsForeignKey=false)]
		public UserLastSelection UserLastSelection
		{
			get
			{
				return this._UserLastSelection.Entity;
			}
			set
			{
				UserLastSelection previousValue = this._UserLastSelection.Entity;
				// The HasLoadedOrAssignedValue test again makes sure the first assignment is
				// recorded even when the value equals the current, unloaded null.
				if (((previousValue != value) 
							|| (this._UserLastSelection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old selection is detached in two steps, clearing this side first and
					// then its User, the same order as in UserAddresses.
					if ((previousValue != null))
					{
						this._UserLastSelection.Entity = null;
						previousValue.User = null;
					}
					this._UserLastSelection.Entity = value;
					if ((value != null))
					{
						value.User = this;
					}
					this.SendPropertyChanged("UserLastSelection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyUser", Storage="_StudyUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<StudyUser> StudyUsers
		{
			get
			{
				return this._StudyUsers;
			}
			set
			{
				this._StudyUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyNotification", Storage="_StudyNotifications", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<StudyNotification> StudyNotifications
		{
			get
			{
				return this._StudyNotifications;
			}
			set
			{
				this._StudyNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// This set joins on the child's SubscriberId column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_SiteNotificationSubscriber", Storage="_SiteNotificationSubscribers", ThisKey="UserName", OtherKey="SubscriberId")]
		public EntitySet<SiteNotificationSubscriber> SiteNotificationSubscribers
		{
			get
			{
				return this._SiteNotificationSubscribers;
			}
			set
			{
				this._SiteNotificationSubscribers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentThreadUser", Storage="_AppointmentThreadUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<AppointmentThreadUser> AppointmentThreadUsers
		{
			get
			{
				return this._AppointmentThreadUsers;
			}
			set
			{
				this._AppointmentThreadUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyThreadUser", Storage="_StudyThreadUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<StudyThreadUser> StudyThreadUsers
		{
			get
			{
				return this._StudyThreadUsers;
			}
			set
			{
				this._StudyThreadUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserToken", Storage="_UserTokens", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserToken> UserTokens
		{
			get
			{
				return this._UserTokens;
			}
			set
			{
				this._UserTokens.Assign(value);
			}
		}
		
		/// <summary>
		/// PeerReview rows are linked through their OwnedBy column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PeerReview", Storage="_PeerReviews", ThisKey="UserName", OtherKey="OwnedBy")]
		public EntitySet<PeerReview> PeerReviews
		{
			get
			{
				return this._PeerReviews;
			}
			set
			{
				this._PeerReviews.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PeerReviewScheme", Storage="_PeerReviewSchemes", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<PeerReviewScheme> PeerReviewSchemes
		{
			get
			{
				return this._PeerReviewSchemes;
			}
			set
			{
				this._PeerReviewSchemes.Assign(value);
			}
		}
		
		/// <summary>
		/// TeleradiologyAllocation rows are linked through their AllocatedBy column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_TeleradiologyAllocation", Storage="_TeleradiologyAllocations", ThisKey="UserName", OtherKey="AllocatedBy")]
		public EntitySet<TeleradiologyAllocation> TeleradiologyAllocations
		{
			get
			{
				return this._TeleradiologyAllocations;
			}
			set
			{
				this._TeleradiologyAllocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PermissionsGroupsUser", Storage="_PermissionsGroupsUsers", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<PermissionsGroupsUser> PermissionsGroupsUsers
		{
			get
			{
				return this._PermissionsGroupsUsers;
			}
			set
			{
				this._PermissionsGroupsUsers.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the first OrgInstitutionReportTag association, joined on CreatedBy and linked
		/// through the child's User.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgInstitutionReportTag", Storage="_OrgInstitutionReportTags", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<OrgInstitutionReportTag> OrgInstitutionReportTags
		{
			get
			{
				return this._OrgInstitutionReportTags;
			}
			set
			{
				this._OrgInstitutionReportTags.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the second OrgInstitutionReportTag association, joined on UpdatedBy and linked
		/// through the child's User1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgInstitutionReportTag1", Storage="_OrgInstitutionReportTags1", ThisKey="UserName", OtherKey="UpdatedBy")]
		public EntitySet<OrgInstitutionReportTag> OrgInstitutionReportTags1
		{
			get
			{
				return this._OrgInstitutionReportTags1;
			}
			set
			{
				this._OrgInstitutionReportTags1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Gateway", Storage="_Gateways", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<Gateway> Gateways
		{
			get
			{
				return this._Gateways;
			}
			set
			{
				this._Gateways.Assign(value);
			}
		}
		
		/// <summary>
		/// UserSettings is the third single-child link, built the same way as UserAddresses and
		/// UserLastSelection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserSetting", Storage="_UserSettings", ThisKey="UserName", OtherKey="UserName", IsUnique=true, IsForeignKey=false)]
		public UserSetting UserSettings
		{
			get
			{
				return this._UserSettings.Entity;
			}
			set
			{
				UserSetting previousValue = this._UserSettings.Entity;
				// When the same settings object is assigned again after it has been loaded, the
				// condition is false, so no events fire and no link is rewritten.
				if (((previousValue != value) 
							|| (this._UserSettings.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before touching the old child keeps the sequence the
						// same as the other single-child setters.
						this._UserSettings.Entity = null;
						previousValue.User = null;
					}
					this._UserSettings.Entity = value;
					if ((value != null))
					{
						value.User = this;
					}
					this.SendPropertyChanged("UserSettings");
				}
			}
		}
		
		/// <summary>
		/// This StudyQualityConcern association uses CreatedBy and the child's User member.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyQualityConcern", Storage="_StudyQualityConcerns", ThisKey="UserName", OtherKey="CreatedBy")]
		public EntitySet<StudyQualityConcern> StudyQualityConcerns
		{
			get
			{
				return this._StudyQualityConcerns;
			}
			set
			{
				this._StudyQualityConcerns.Assign(value);
			}
		}
		
		/// <summary>
		/// This one uses UpdatedBy and the child's User1 member, so the creator and the last
		/// updater of a concern stay separate links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyQualityConcern1", Storage="_StudyQualityConcerns1", ThisKey="UserName", OtherKey="UpdatedBy")]
		public EntitySet<StudyQualityConcern> StudyQualityConcerns1
		{
			get
			{
				return this._StudyQualityConcerns1;
			}
			set
			{
				this._StudyQualityConcerns1.Assign(value);
			}
		}
		
		/// <summary>
		/// StudyReport rows are linked through their LastUpdatedBy column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyReport", Storage="_StudyReports", ThisKey="UserName", OtherKey="LastUpdatedBy")]
		public EntitySet<StudyReport> StudyReports
		{
			get
			{
				return this._StudyReports;
			}
			set
			{
				this._StudyReports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserRehydrationNotification", Storage="_UserRehydrationNotifications", ThisKey="UserName", OtherKey="UserName")]
		public EntitySet<UserRehydrationNotification> UserRehydrationNotifications
		{
			get
			{
				return this._UserRehydrationNotifications;
			}
			set
			{
				this._UserRehydrationNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// A change tracker and bound UI can subscribe here. The event is raised with the shared
		/// empty-name args, so handlers cannot tell which member is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This event is raised after each real change and carries the property's name, so handlers
		/// can refresh just that member.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is protected and virtual, so a derived class can add work or suppress the
		/// event. Every setter and every attach and detach callback goes through this method rather
		/// than raising the event directly.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null and the call is skipped, so a User used
			// outside any DataContext and with no listeners raises nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This one is also virtual, and it is called only after the backing field or reference has
		/// been updated.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call because it carries the property name,
				// unlike the shared PropertyChanging args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a child is added. PropertyChanging is raised on this user
		/// first, then the child's User is pointed here, which also lets LINQ to SQL take the join
		/// key from this user when the child is submitted.
		/// </summary>
		private void attach_OrgWorklistUsers(OrgWorklistUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		/// <summary>
		/// EntitySet calls this when a child is removed, either by Remove or as part of Assign. The
		/// child's User is set to null, so the link is broken on both sides.
		/// </summary>
		private void detach_OrgWorklistUsers(OrgWorklistUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserActiveRuleSets(UserActiveRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserActiveRuleSets(UserActiveRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserInboxes(UserInbox entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserInboxes(UserInbox entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserOutboxes(UserOutbox entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserOutboxes(UserOutbox entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_ViewerSessions(ViewerSession entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_ViewerSessions(ViewerSession entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// These callbacks link through the child's User member even though the association matches
		/// on the child's Username column.
		/// </summary>
		private void attach_UserDevices(UserDevice entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserDevices(UserDevice entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserSlots(UserSlot entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserSlots(UserSlot entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AppointmentDocsUsers(AppointmentDocsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentDocsUsers(AppointmentDocsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyDictatedAudios(StudyDictatedAudio entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyDictatedAudios(StudyDictatedAudio entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_HPHangingProtocols(HPHangingProtocol entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_HPHangingProtocols(HPHangingProtocol entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_HPRuleSets(HPRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_HPRuleSets(HPRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserSiteNotificationMessages(UserSiteNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserSiteNotificationMessages(UserSiteNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserStudyNotificationMessages(UserStudyNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserStudyNotificationMessages(UserStudyNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// These callbacks set the child's User member for the association that joins on the
		/// child's UserId.
		/// </summary>
		private void attach_ModuleSettings(ModuleSetting entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_ModuleSettings(ModuleSetting entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudySnapShots(StudySnapShot entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudySnapShots(StudySnapShot entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_SchedulerBookmarks(SchedulerBookmark entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_SchedulerBookmarks(SchedulerBookmark entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PatientNotes(PatientNote entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PatientNotes(PatientNote entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserCachedViewerStates(UserCachedViewerState entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserCachedViewerStates(UserCachedViewerState entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AppointmentNotifications(AppointmentNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentNotifications(AppointmentNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_OrgTags(OrgTag entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_OrgTags(OrgTag entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_OrgWorklists(OrgWorklist entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_OrgWorklists(OrgWorklist entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyTypes(StudyType entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyTypes(StudyType entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AppointmentMaterials(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentMaterials(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// This callback belongs to the CheckedBy set, so it writes User1. Writing User here would
		/// move the child into the AdministeredBy link instead.
		/// </summary>
		private void attach_AppointmentMaterials1(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		/// <summary>
		/// Detaching from the CheckedBy set clears only User1 and leaves any AdministeredBy link in
		/// User as it was.
		/// </summary>
		private void detach_AppointmentMaterials1(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
		
		private void attach_AppointmentEvents(AppointmentEvent entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentEvents(AppointmentEvent entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyNotes(StudyNote entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyNotes(StudyNote entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyUsers(StudyUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyUsers(StudyUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyNotifications(StudyNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyNotifications(StudyNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_SiteNotificationSubscribers(SiteNotificationSubscriber entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_SiteNotificationSubscribers(SiteNotificationSubscriber entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_AppointmentThreadUsers(AppointmentThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_AppointmentThreadUsers(AppointmentThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyThreadUsers(StudyThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyThreadUsers(StudyThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_UserTokens(UserToken entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_UserTokens(UserToken entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PeerReviewSchemes(PeerReviewScheme entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PeerReviewSchemes(PeerReviewScheme entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_TeleradiologyAllocations(TeleradiologyAllocation entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_TeleradiologyAllocations(TeleradiologyAllocation entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_PermissionsGroupsUsers(PermissionsGroupsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_PermissionsGroupsUsers(PermissionsGroupsUser entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_OrgInstitutionReportTags(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_OrgInstitutionReportTags(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// This is the UpdatedBy set's callback, so it sets User1 and leaves the CreatedBy link in
		/// User alone.
		/// </summary>
		private void attach_OrgInstitutionReportTags1(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		/// <summary>
		/// Removing a tag from the UpdatedBy set clears User1 only.
		/// </summary>
		private void detach_OrgInstitutionReportTags1(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
		
		private void attach_Gateways(Gateway entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_Gateways(Gateway entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_StudyQualityConcerns(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyQualityConcerns(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// The second StudyQualityConcern set links through User1, so the CreatedBy link in User is
		/// left as it was.
		/// </summary>
		private void attach_StudyQualityConcerns1(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		/// <summary>
		/// Removing a concern from the UpdatedBy set clears only its User1 reference.
		/// </summary>
		private void detach_StudyQualityConcerns1(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
		
		private void attach_StudyReports(StudyReport entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_StudyReports(StudyReport entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// As with every attach callback, the change event fires before the child's reference
		/// moves, so the tracker sees this user before the link changes.
		/// </summary>
		private void attach_UserRehydrationNotifications(UserRehydrationNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		/// <summary>
		/// This is the last detach callback. Like the others it raises PropertyChanging and then
		/// clears the child's User reference.
		/// </summary>
		private void detach_UserRehydrationNotifications(UserRehydrationNotification entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
}
