/*
 * Maps one row of the dbo.UserSlot table to an object that LINQ to SQL can track, load and save.
 * Scalar column properties raise PropertyChanging before a write and PropertyChanged after it,
 * with partial hook methods called around each write. Child collections join to this row either by
 * UserSlotDBID or by the pair OrgId and UserName. The constructor wires every collection to attach
 * and detach callbacks that set or clear the child's back-reference, so both sides of a link stay
 * in step. The Role, User and Org references own the UserSlot's foreign-key fields: once one is
 * loaded or assigned, its key property can no longer be set directly and must be changed through
 * the reference.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlot")]
	public partial class UserSlot : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object, built with an empty property name, is reused by every
		/// SendPropertyChanging call, so no allocation happens per change. A PropertyChanging
		/// listener therefore cannot tell from the event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the foreign key to User and half of the composite key (OrgId, UserName) that
		/// several child sets join on. The User setter writes this field directly, without going
		/// through the UserName setter.
		/// </summary>
		private string _UserName;
		
		/// <summary>
		/// Holds the foreign key to Org and the other half of the (OrgId, UserName) key. The Org
		/// setter writes this field directly.
		/// </summary>
		private string _OrgId;

		/// <summary>
		/// Holds the nullable foreign key to Role. The Role setter sets it to null when the role is
		/// cleared.
		/// </summary>
		private string _RoleName;

		/// <summary>
		/// Stores a three-state flag: null, false and true are distinct values, and a change
		/// between any two of them counts as a change.
		/// </summary>
		private System.Nullable<bool> _IsApproved;
		
		/// <summary>
		/// The primary key, which most child associations name as their ThisKey.
		/// </summary>
		private string _UserSlotDBID;

		private System.Nullable<bool> _IsPrimaryContact;

		private System.Nullable<System.DateTime> _TimeCreated;

		/// <summary>
		/// Maps to a non-nullable bit, so a new instance starts as false until it is set.
		/// </summary>
		private bool _PasswordAuthenticationAllowed;
		
		/// <summary>
		/// Each EntitySet field is created once in the constructor and is never replaced. The
		/// public setters only change what the set contains, so the attach and detach callbacks
		/// stay wired for the object's whole life.
		/// </summary>
		private EntitySet<Subscription> _Subscriptions;
		
		private EntitySet<UserActiveModuleRuleSet> _UserActiveModuleRuleSets;
		
		private EntitySet<ViewerSession> _ViewerSessions;
		
		private EntitySet<OrgInstitutionUserSlot> _OrgInstitutionUserSlots;
		
		private EntitySet<UserSlotRadSpecialtyType> _UserSlotRadSpecialtyTypes;
		
		private EntitySet<UserLastSelection> _UserLastSelections;
		
		private EntitySet<UserSlotStatusTransition> _UserSlotStatusTransitions;
		
		private EntitySet<RejectedStudyReportingAudit> _RejectedStudyReportingAudits;
		
		private EntitySet<UserSlotMessage> _UserSlotMessages;
		
		private EntitySet<UserSlotNotification> _UserSlotNotifications;
		
		private EntitySet<UserPRSetting> _UserPRSettings;
		
		private EntitySet<UserSlotGlobalEntity> _UserSlotGlobalEntities;
		
		private EntitySet<UserSlotReportingForContract> _UserSlotReportingForContracts;
		
		private EntitySet<UserWorkingHour> _UserWorkingHours;
		
		private EntitySet<UserSlotResource> _UserSlotResources;
		
		private EntitySet<UserWorklistView> _UserWorklistViews;

		private EntitySet<UserWorklistLastSelection> _UserWorklistLastSelections;
		
		private EntitySet<GalmeRenUserSlotSitePermission> _GalmeRenUserSlotSitePermissions;
		
		/// <summary>
		/// A one-to-one link. This row holds the key and the UserSlotSetting row points back to it,
		/// so nothing in this class copies a key when the link changes.
		/// </summary>
		private EntityRef<UserSlotSetting> _UserSlotSettings;
		
		private EntitySet<UserSlotPermission> _UserSlotPermissions;
		
		private EntitySet<FolderPermission> _FolderPermissions;
		
		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
		
		private EntitySet<ComputedUserSlotPermission> _ComputedUserSlotPermissions;
		
		private EntitySet<UserSlotArbitrationModality> _UserSlotArbitrationModalities;
		
		private EntitySet<OrgStudyReportTemplate> _OrgStudyReportTemplates;
		
		private EntitySet<UserSlotReportingForContractTags> _UserSlotReportingForContractTags;
		
		/// <summary>
		/// Each of the three parent references is an EntityRef that starts empty. Its
		/// HasLoadedOrAssignedValue flag decides whether the matching key property may still be
		/// written.
		/// </summary>
		private EntityRef<Role> _Role;
		
		private EntityRef<User> _User;
		
		private EntityRef<Org> _Org;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If a partial method here has no implementation elsewhere in the class, the compiler drops
    /// both its declaration and every call to it. OnLoaded and OnValidate are called by the
    /// DataContext, after the row is read and during SubmitChanges respectively.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook gets the new value while the field still holds the old one. The matching
    /// Changed hook runs after the field is written and PropertyChanged has been raised.
    /// </summary>
    partial void OnUserNameChanging(string value);
    partial void OnUserNameChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnRoleNameChanging(string value);
    partial void OnRoleNameChanged();
    partial void OnIsApprovedChanging(System.Nullable<bool> value);
    partial void OnIsApprovedChanged();
    partial void OnUserSlotDBIDChanging(string value);
    partial void OnUserSlotDBIDChanged();
    partial void OnIsPrimaryContactChanging(System.Nullable<bool> value);
    partial void OnIsPrimaryContactChanged();
    partial void OnTimeCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnTimeCreatedChanged();
    partial void OnPasswordAuthenticationAllowedChanging(bool value);
    partial void OnPasswordAuthenticationAllowedChanged();
    #endregion
		
		/// <summary>
		/// Builds every child EntitySet with its attach and detach callbacks, so that adding an
		/// item to a set, or removing one, updates that child's back-reference. The EntityRef
		/// fields are structs and start out with no entity.
		/// </summary>
		public UserSlot()
		{
			this._Subscriptions = new EntitySet<Subscription>(new Action<Subscription>(this.attach_Subscriptions), new Action<Subscription>(this.detach_Subscriptions));
			this._UserActiveModuleRuleSets = new EntitySet<UserActiveModuleRuleSet>(new Action<UserActiveModuleRuleSet>(this.attach_UserActiveModuleRuleSets), new Action<UserActiveModuleRuleSet>(this.detach_UserActiveModuleRuleSets));
			this._ViewerSessions = new EntitySet<ViewerSession>(new Action<ViewerSession>(this.attach_ViewerSessions), new Action<ViewerSession>(this.detach_ViewerSessions));
			this._OrgInstitutionUserSlots = new EntitySet<OrgInstitutionUserSlot>(new Action<OrgInstitutionUserSlot>(this.attach_OrgInstitutionUserSlots), new Action<OrgInstitutionUserSlot>(this.detach_OrgInstitutionUserSlots));
			this._UserSlotRadSpecialtyTypes = new EntitySet<UserSlotRadSpecialtyType>(new Action<UserSlotRadSpecialtyType>(this.attach_UserSlotRadSpecialtyTypes), new Action<UserSlotRadSpecialtyType>(this.detach_UserSlotRadSpecialtyTypes));
			this._UserLastSelections = new EntitySet<UserLastSelection>(new Action<UserLastSelection>(this.attach_UserLastSelections), new Action<UserLastSelection>(this.detach_UserLastSelections));
			this._UserSlotStatusTransitions = new EntitySet<UserSlotStatusTransition>(new Action<UserSlotStatusTransition>(this.attach_UserSlotStatusTransitions), new Action<UserSlotStatusTransition>(this.detach_UserSlotStatusTransitions));
			this._RejectedStudyReportingAudits = new EntitySet<RejectedStudyReportingAudit>(new Action<RejectedStudyReportingAudit>(this.attach_RejectedStudyReportingAudits), new Action<RejectedStudyReportingAudit>(this.detach_RejectedStudyReportingAudits));
			this._UserSlotMessages = new EntitySet<UserSlotMessage>(new Action<UserSlotMessage>(this.attach_UserSlotMessages), new Action<UserSlotMessage>(this.detach_UserSlotMessages));
			this._UserSlotNotifications = new EntitySet<UserSlotNotification>(new Action<UserSlotNotification>(this.attach_UserSlotNotifications), new Action<UserSlotNotification>(this.detach_UserSlotNotifications));
			this._UserPRSettings = new EntitySet<UserPRSetting>(new Action<UserPRSetting>(this.attach_UserPRSettings), new Action<UserPRSetting>(this.detach_UserPRSettings));
			this._UserSlotGlobalEntities = new EntitySet<UserSlotGlobalEntity>(new Action<UserSlotGlobalEntity>(this.attach_UserSlotGlobalEntities), new Action<UserSlotGlobalEntity>(this.detach_UserSlotGlobalEntities));
			this._UserSlotReportingForContracts = new EntitySet<UserSlotReportingForContract>(new Action<UserSlotReportingForContract>(this.attach_UserSlotReportingForContracts), new Action<UserSlotReportingForContract>(this.detach_UserSlotReportingForContracts));
			this._UserWorkingHours = new EntitySet<UserWorkingHour>(new Action<UserWorkingHour>(this.attach_UserWorkingHours), new Action<UserWorkingHour>(this.detach_UserWorkingHours));
			this._UserSlotResources = new EntitySet<UserSlotResource>(new Action<UserSlotResource>(this.attach_UserSlotResources), new Action<UserSlotResource>(this.detach_UserSlotResources));
			this._UserWorklistViews = new EntitySet<UserWorklistView>(new Action<UserWorklistView>(this.attach_UserWorklistViews), new Action<UserWorklistView>(this.detach_UserWorklistViews));
			this._UserWorklistLastSelections = new EntitySet<UserWorklistLastSelection>(new Action<UserWorklistLastSelection>(this.attach_UserWorklistLastSelections), new Action<UserWorklistLastSelection>(this.detach_UserWorklistLastSelections));
			this._GalmeRenUserSlotSitePermissions = new EntitySet<GalmeRenUserSlotSitePermission>(new Action<GalmeRenUserSlotSitePermission>(this.attach_GalmeRenUserSlotSitePermissions), new Action<GalmeRenUserSlotSitePermission>(this.detach_GalmeRenUserSlotSitePermissions));
			this._UserSlotPermissions = new EntitySet<UserSlotPermission>(new Action<UserSlotPermission>(this.attach_UserSlotPermissions), new Action<UserSlotPermission>(this.detach_UserSlotPermissions));
			this._FolderPermissions = new EntitySet<FolderPermission>(new Action<FolderPermission>(this.attach_FolderPermissions), new Action<FolderPermission>(this.detach_FolderPermissions));
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			this._ComputedUserSlotPermissions = new EntitySet<ComputedUserSlotPermission>(new Action<ComputedUserSlotPermission>(this.attach_ComputedUserSlotPermissions), new Action<ComputedUserSlotPermission>(this.detach_ComputedUserSlotPermissions));
			this._UserSlotArbitrationModalities = new EntitySet<UserSlotArbitrationModality>(new Action<UserSlotArbitrationModality>(this.attach_UserSlotArbitrationModalities), new Action<UserSlotArbitrationModality>(this.detach_UserSlotArbitrationModalities));
			this._OrgStudyReportTemplates = new EntitySet<OrgStudyReportTemplate>(new Action<OrgStudyReportTemplate>(this.attach_OrgStudyReportTemplates), new Action<OrgStudyReportTemplate>(this.detach_OrgStudyReportTemplates));
			this._UserSlotReportingForContractTags = new EntitySet<UserSlotReportingForContractTags>(new Action<UserSlotReportingForContractTags>(this.attach_UserSlotReportingForContractTags), new Action<UserSlotReportingForContractTags>(this.detach_UserSlotReportingForContractTags));
			// Runs last, so an OnCreated implementation can already use every collection.
			OnCreated();
		}
		
		/// <summary>
		/// The column attribute marks this value as non-nullable VarChar(100), and it is one of the
		/// foreign keys guarded below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String inequality compares values, so writing an equal string raises no events
				// and calls no hooks.
				if ((this._UserName != value))
				{
					// Once User is loaded or assigned, a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, after slot.User =
					// u, the key is changed with slot.User = other, which copies other.UserName
					// into the field.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order is: hook with the new value, PropertyChanging, assignment,
					// PropertyChanged, then the Changed hook. PropertyChanging must come before
					// the assignment so that a change tracker listening to it can record the row's
					// original state.
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				// Same guard as UserName: writing a different value once Org is loaded or assigned
				// throws, so the org is changed through the Org property instead.
				if ((this._OrgId != value))
				{
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="VarChar(100)")]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				// RoleName may be null, but the same rule applies: once Role is loaded or
				// assigned, only the Role setter may change this key.
				if ((this._RoleName != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRoleNameChanging(value);
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
					this.OnRoleNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit")]
		public System.Nullable<bool> IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				// Comparing Nullable<bool> values treats null as different from false, so a write
				// from null to false raises both events.
				if ((this._IsApproved != value))
				{
					this.OnIsApprovedChanging(value);
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
					this.OnIsApprovedChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the primary key and has no foreign-key guard. The setter only replaces this
		/// field and does not rewrite any key stored in the children.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				if ((this._UserSlotDBID != value))
				{
					this.OnUserSlotDBIDChanging(value);
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
					this.OnUserSlotDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimaryContact", DbType="Bit")]
		public System.Nullable<bool> IsPrimaryContact
		{
			get
			{
				return this._IsPrimaryContact;
			}
			set
			{
				if ((this._IsPrimaryContact != value))
				{
					this.OnIsPrimaryContactChanging(value);
					this.SendPropertyChanging();
					this._IsPrimaryContact = value;
					this.SendPropertyChanged("IsPrimaryContact");
					this.OnIsPrimaryContactChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
				// Comparing Nullable<DateTime> values lifts the operator, so an exact
				// tick-for-tick match counts as no change, and null differs from every date.
				if ((this._TimeCreated != value))
				{
					this.OnTimeCreatedChanging(value);
					this.SendPropertyChanging();
					this._TimeCreated = value;
					this.SendPropertyChanged("TimeCreated");
					this.OnTimeCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordAuthenticationAllowed", DbType="Bit NOT NULL")]
		public bool PasswordAuthenticationAllowed
		{
			get
			{
				return this._PasswordAuthenticationAllowed;
			}
			set
			{
				// Being a plain bool, this has just two states, and writing the current value does
				// nothing.
				if ((this._PasswordAuthenticationAllowed != value))
				{
					this.OnPasswordAuthenticationAllowedChanging(value);
					this.SendPropertyChanging();
					this._PasswordAuthenticationAllowed = value;
					this.SendPropertyChanged("PasswordAuthenticationAllowed");
					this.OnPasswordAuthenticationAllowedChanged();
				}
			}
		}
		
		/// <summary>
		/// Links Subscription rows whose UserSlotDBID equals this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_Subscription", Storage="_Subscriptions", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<Subscription> Subscriptions
		{
			get
			{
				return this._Subscriptions;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items instead of
				// swapping in a new set object. Each item added or removed goes through
				// attach_Subscriptions or detach_Subscriptions.
				this._Subscriptions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserActiveModuleRuleSet", Storage="_UserActiveModuleRuleSets", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserActiveModuleRuleSet> UserActiveModuleRuleSets
		{
			get
			{
				return this._UserActiveModuleRuleSets;
			}
			set
			{
				this._UserActiveModuleRuleSets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_ViewerSession", Storage="_ViewerSessions", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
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
		/// A composite join: ThisKey and OtherKey pair up by position, so OrgId matches OrgId and
		/// UserName matches UserName.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_OrgInstitutionUserSlot", Storage="_OrgInstitutionUserSlots", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<OrgInstitutionUserSlot> OrgInstitutionUserSlots
		{
			get
			{
				return this._OrgInstitutionUserSlots;
			}
			set
			{
				this._OrgInstitutionUserSlots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotRadSpecialtyType", Storage="_UserSlotRadSpecialtyTypes", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes
		{
			get
			{
				return this._UserSlotRadSpecialtyTypes;
			}
			set
			{
				this._UserSlotRadSpecialtyTypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserLastSelection", Storage="_UserLastSelections", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserLastSelection> UserLastSelections
		{
			get
			{
				return this._UserLastSelections;
			}
			set
			{
				this._UserLastSelections.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotStatusTransition", Storage="_UserSlotStatusTransitions", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotStatusTransition> UserSlotStatusTransitions
		{
			get
			{
				return this._UserSlotStatusTransitions;
			}
			set
			{
				this._UserSlotStatusTransitions.Assign(value);
			}
		}
		
		/// <summary>
		/// The child's key member is named UsersSlotDBID. It is paired with this row's
		/// UserSlotDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_RejectedStudyReportingAudit", Storage="_RejectedStudyReportingAudits", ThisKey="UserSlotDBID", OtherKey="UsersSlotDBID")]
		public EntitySet<RejectedStudyReportingAudit> RejectedStudyReportingAudits
		{
			get
			{
				return this._RejectedStudyReportingAudits;
			}
			set
			{
				this._RejectedStudyReportingAudits.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the child's key member is named UserSlot, so its reference back to this object is a
		/// different member: attach_UserSlotMessages assigns UserSlot1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotMessage", Storage="_UserSlotMessages", ThisKey="UserSlotDBID", OtherKey="UserSlot")]
		public EntitySet<UserSlotMessage> UserSlotMessages
		{
			get
			{
				return this._UserSlotMessages;
			}
			set
			{
				this._UserSlotMessages.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins the same way as UserSlotMessages, using the child's UserSlot key member and its
		/// UserSlot1 back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotNotification", Storage="_UserSlotNotifications", ThisKey="UserSlotDBID", OtherKey="UserSlot")]
		public EntitySet<UserSlotNotification> UserSlotNotifications
		{
			get
			{
				return this._UserSlotNotifications;
			}
			set
			{
				this._UserSlotNotifications.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserPRSetting", Storage="_UserPRSettings", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserPRSetting> UserPRSettings
		{
			get
			{
				return this._UserPRSettings;
			}
			set
			{
				this._UserPRSettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotGlobalEntity", Storage="_UserSlotGlobalEntities", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotGlobalEntity> UserSlotGlobalEntities
		{
			get
			{
				return this._UserSlotGlobalEntities;
			}
			set
			{
				this._UserSlotGlobalEntities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotReportingForContract", Storage="_UserSlotReportingForContracts", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotReportingForContract> UserSlotReportingForContracts
		{
			get
			{
				return this._UserSlotReportingForContracts;
			}
			set
			{
				this._UserSlotReportingForContracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorkingHour", Storage="_UserWorkingHours", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserWorkingHour> UserWorkingHours
		{
			get
			{
				return this._UserWorkingHours;
			}
			set
			{
				this._UserWorkingHours.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotResource", Storage="_UserSlotResources", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotResource> UserSlotResources
		{
			get
			{
				return this._UserSlotResources;
			}
			set
			{
				this._UserSlotResources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorklistView", Storage="_UserWorklistViews", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserWorklistView> UserWorklistViews
		{
			get
			{
				return this._UserWorklistViews;
			}
			set
			{
				this._UserWorklistViews.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserWorklistLastSelection", Storage="_UserWorklistLastSelections", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserWorklistLastSelection> UserWorklistLastSelections
		{
			get
			{
				return this._UserWorklistLastSelections;
			}
			set
			{
				this._UserWorklistLastSelections.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_GalmeRenUserSlotSitePermission", Storage="_GalmeRenUserSlotSitePermissions", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions
		{
			get
			{
				return this._GalmeRenUserSlotSitePermissions;
			}
			set
			{
				this._GalmeRenUserSlotSitePermissions.Assign(value);
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey=false marks this as the principal side of a one-to-one link:
		/// at most one UserSlotSetting shares this UserSlotDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotSetting", Storage="_UserSlotSettings", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsUnique=true, IsForeignKey=false)]
		public UserSlotSetting UserSlotSettings
		{
			get
			{
				return this._UserSlotSettings.Entity;
			}
			set
			{
				UserSlotSetting previousValue = this._UserSlotSettings.Entity;
				// The second test sends even a same-value write through the update path when the
				// reference has been neither loaded nor assigned, so that write still counts as an
				// assignment.
				if (((previousValue != value) 
							|| (this._UserSlotSettings.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old setting's UserSlot is set to null.
						// If that setter calls back into this property, it then finds null equal
						// to null and returns, instead of looping.
						this._UserSlotSettings.Entity = null;
						previousValue.UserSlot = null;
					}
					this._UserSlotSettings.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference on the new setting, so both objects point at
						// each other.
						value.UserSlot = this;
					}
					this.SendPropertyChanged("UserSlotSettings");
				}
			}
		}
		
		/// <summary>
		/// Permission rows join on (OrgId, UserName) rather than on UserSlotDBID. If either of
		/// those values changes, the join matches different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotPermission", Storage="_UserSlotPermissions", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<UserSlotPermission> UserSlotPermissions
		{
			get
			{
				return this._UserSlotPermissions;
			}
			set
			{
				this._UserSlotPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_FolderPermission", Storage="_FolderPermissions", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<FolderPermission> FolderPermissions
		{
			get
			{
				return this._FolderPermissions;
			}
			set
			{
				this._FolderPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<ComputedFolderPermission> ComputedFolderPermissions
		{
			get
			{
				return this._ComputedFolderPermissions;
			}
			set
			{
				this._ComputedFolderPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_ComputedUserSlotPermission", Storage="_ComputedUserSlotPermissions", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<ComputedUserSlotPermission> ComputedUserSlotPermissions
		{
			get
			{
				return this._ComputedUserSlotPermissions;
			}
			set
			{
				this._ComputedUserSlotPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotArbitrationModality", Storage="_UserSlotArbitrationModalities", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotArbitrationModality> UserSlotArbitrationModalities
		{
			get
			{
				return this._UserSlotArbitrationModalities;
			}
			set
			{
				this._UserSlotArbitrationModalities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_OrgStudyReportTemplate", Storage="_OrgStudyReportTemplates", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName")]
		public EntitySet<OrgStudyReportTemplate> OrgStudyReportTemplates
		{
			get
			{
				return this._OrgStudyReportTemplates;
			}
			set
			{
				this._OrgStudyReportTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotReportingForContractTags", Storage="_UserSlotReportingForContractTags", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID")]
		public EntitySet<UserSlotReportingForContractTags> UserSlotReportingForContractTags
		{
			get
			{
				return this._UserSlotReportingForContractTags;
			}
			set
			{
				this._UserSlotReportingForContractTags.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=true means this row holds the key: RoleName here matches RoleName on Role.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_UserSlot", Storage="_Role", ThisKey="RoleName", OtherKey="RoleName", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The slot leaves the old role's UserSlots before it joins the new one, so it
					// is never listed under two roles at once.
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.UserSlots.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						// After the slot joins the new role's collection, the key is copied
						// straight into _RoleName. Going through the RoleName setter would throw
						// at this point, because _Role now has an assigned value. Only a "Role"
						// change is announced, not one for "RoleName".
						value.UserSlots.Add(this);
						this._RoleName = value.RoleName;
					}
					else
					{
						// Clearing the role also clears the key to null, so the row no longer
						// points at any role.
						this._RoleName = default(string);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserSlot", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				// Reading Entity here gives the current user, which may be null, for the
				// remove-then-add steps below.
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.UserSlots.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// For example, if u.UserName is "abc", then after slot.User = u the field
						// _UserName holds "abc" and slot appears in u.UserSlots.
						value.UserSlots.Add(this);
						this._UserName = value.UserName;
					}
					else
					{
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserSlot", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.UserSlots.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// Works the same way as Role and User: the slot joins the new org's
						// UserSlots and its OrgId field is copied from the org, without raising an
						// OrgId change.
						value.UserSlots.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event with the shared empty-name arguments, and does nothing if there are no
		/// subscribers. The method is virtual, so a subclass can change how notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new arguments for each call and carries the
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an item is added. PropertyChanging is raised first so this
		/// parent is marked as changing, and then the child's back-reference is set, which leaves
		/// the link up to that child's UserSlot setter.
		/// </summary>
		private void attach_Subscriptions(Subscription entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an item is removed. It clears the child's back-reference
		/// to null.
		/// </summary>
		private void detach_Subscriptions(Subscription entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserActiveModuleRuleSets(UserActiveModuleRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserActiveModuleRuleSets(UserActiveModuleRuleSet entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_ViewerSessions(ViewerSession entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_ViewerSessions(ViewerSession entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// OrgInstitutionUserSlot joins on (OrgId, UserName), but it is still linked through the
		/// child's UserSlot reference.
		/// </summary>
		private void attach_OrgInstitutionUserSlots(OrgInstitutionUserSlot entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_OrgInstitutionUserSlots(OrgInstitutionUserSlot entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotRadSpecialtyTypes(UserSlotRadSpecialtyType entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotRadSpecialtyTypes(UserSlotRadSpecialtyType entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotStatusTransitions(UserSlotStatusTransition entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotStatusTransitions(UserSlotStatusTransition entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// The child's back-reference is named UserSlot, even though its key member is named
		/// UsersSlotDBID.
		/// </summary>
		private void attach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// This collection and UserSlotNotifications assign UserSlot1, because on those child types
		/// the name UserSlot belongs to the key member.
		/// </summary>
		private void attach_UserSlotMessages(UserSlotMessage entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot1 = this;
		}
		
		private void detach_UserSlotMessages(UserSlotMessage entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot1 = null;
		}
		
		private void attach_UserSlotNotifications(UserSlotNotification entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot1 = this;
		}
		
		/// <summary>
		/// Clears UserSlot1 on the removed notification, in the same way as
		/// detach_UserSlotMessages.
		/// </summary>
		private void detach_UserSlotNotifications(UserSlotNotification entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot1 = null;
		}
		
		private void attach_UserPRSettings(UserPRSetting entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserPRSettings(UserPRSetting entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotGlobalEntities(UserSlotGlobalEntity entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotGlobalEntities(UserSlotGlobalEntity entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotReportingForContracts(UserSlotReportingForContract entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotReportingForContracts(UserSlotReportingForContract entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserWorkingHours(UserWorkingHour entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserWorkingHours(UserWorkingHour entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotResources(UserSlotResource entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotResources(UserSlotResource entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserWorklistViews(UserWorklistView entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserWorklistViews(UserWorklistView entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserWorklistLastSelections(UserWorklistLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserWorklistLastSelections(UserWorklistLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_GalmeRenUserSlotSitePermissions(GalmeRenUserSlotSitePermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_GalmeRenUserSlotSitePermissions(GalmeRenUserSlotSitePermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// Children keyed on (OrgId, UserName), from here through ComputedUserSlotPermission, use
		/// the same UserSlot back-reference as the children keyed on UserSlotDBID.
		/// </summary>
		private void attach_UserSlotPermissions(UserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotPermissions(UserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_ComputedUserSlotPermissions(ComputedUserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_ComputedUserSlotPermissions(ComputedUserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		private void attach_UserSlotArbitrationModalities(UserSlotArbitrationModality entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotArbitrationModalities(UserSlotArbitrationModality entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// OrgStudyReportTemplate also joins on (OrgId, UserName) and is linked through its
		/// UserSlot reference.
		/// </summary>
		private void attach_OrgStudyReportTemplates(OrgStudyReportTemplate entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_OrgStudyReportTemplates(OrgStudyReportTemplate entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
		
		/// <summary>
		/// This is the last pair of callbacks, for the contract-tag rows that join on UserSlotDBID.
		/// It follows the same pattern of raising PropertyChanging and then setting the
		/// back-reference.
		/// </summary>
		private void attach_UserSlotReportingForContractTags(UserSlotReportingForContractTags entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = this;
		}
		
		private void detach_UserSlotReportingForContractTags(UserSlotReportingForContractTags entity)
		{
			this.SendPropertyChanging();
			entity.UserSlot = null;
		}
	}
}
#pragma warning restore 1591
