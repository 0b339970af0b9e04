/*
 * Maps one row of the dbo.Site table for LINQ to SQL. Each scalar property is backed by a private
 * field and a column mapping, and each association is backed by an EntitySet or an EntityRef. A
 * setter that changes a value first raises PropertyChanging, then writes the field, then raises
 * PropertyChanged with the property name, so a DataContext change tracker can record the old state
 * before it is overwritten. For the three foreign-key pairs, the key setters refuse direct edits
 * once the related entity is loaded or assigned, and the reference setters rewrite the key fields
 * themselves. Collection edits reach the child entities through attach and detach callbacks that
 * the constructor wires up.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// No ColumnAttribute in this class gives a Name, so LINQ to SQL takes each column name from
	/// the property name; renaming a property changes the column it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Site")]
	public class Site : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every Site and reused on every change notification, so
		/// no arguments object is allocated per setter call; its property name is empty rather than
		/// the name of the changed property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Foreign key to Org. It is written by the OrgId setter and also directly by the Org
		/// setter, which bypasses the OrgId setter's guard.
		/// </summary>
		private string _OrgId;
		
		private string _SiteId;
		
		private string _Name;
		
		private System.Nullable<bool> _IsDefault;
		
		private bool _IsLongTermStorage;
		
		private int _AutoDeleteDays;
		
		private System.Nullable<bool> _ReportSendAsHL7;
		
		private System.Nullable<bool> _ReportSendAsDicom;
		
		private System.Nullable<bool> _ReportSendAsDocument;
		
		private System.Nullable<bool> _XMLStudyInfoDumpEnabled;
		
		private System.Nullable<System.DateTime> _XMLStudyInfoDumpLastRun;
		
		private System.Nullable<System.TimeSpan> _XMLStudyInfoDumpHour;
		
		private System.Nullable<bool> _AutoSendToPACS;
		
		private string _OrderFormSeriesNumber;
		
		private string _ReportSeriesNumber;
		
		private string _GatewayPACSTargetDBID;
		
		private string _GatewayDBID;
		
		private System.Nullable<int> _MultiRISGatewayOption;
		
		private bool _CanPeerReview;
		
		private System.Nullable<System.DateTime> _TimeCreated;
		
		private System.Nullable<bool> _SendStudyOnFinalReport;
		
		private System.Nullable<bool> _ReportSendAsFax;
		
		private System.Nullable<long> _RetentionPolicyID;
		
		private string _RetentionPolicyParams;
		
		private EntitySet<SiteNotification> _SiteNotifications;
		
		private EntitySet<OrgDataRoute> _OrgDataRoutes;
		
		private EntitySet<UserLastSelection> _UserLastSelections;
		
		private EntitySet<Study> _Studies;
		
		private EntitySet<GalmeRenUserSlotSitePermission> _GalmeRenUserSlotSitePermissions;
		
		private EntitySet<FolderPermission> _FolderPermissions;
		
		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
		
		/// <summary>
		/// One-to-one link to a ComputedFolderId. The key for this link lives on the other entity,
		/// so this class stores no key field for it.
		/// </summary>
		private EntityRef<ComputedFolderId> _FolderId;
		
		private EntitySet<OrgArchiveLocationTierRule> _OrgArchiveLocationTierRules;
		
		/// <summary>
		/// Many-to-one link whose key is _OrgId; _GatewayPACSTarget and _Gateway below follow the
		/// same pattern with their own key fields.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<GatewayPACSTarget> _GatewayPACSTarget;
		
		private EntityRef<Gateway> _Gateway;
		
		/// <summary>
		/// The collections must exist before any association property is read or assigned, because
		/// their getters and setters use the fields without a null check.
		/// </summary>
		public Site()
		{
			// Passing the attach and detach methods means that adding a notification to this set
			// sets its Site to this Site, and removing one sets its Site to null; the other sets
			// are built the same way.
			this._SiteNotifications = new EntitySet<SiteNotification>(new Action<SiteNotification>(this.attach_SiteNotifications), new Action<SiteNotification>(this.detach_SiteNotifications));
			this._OrgDataRoutes = new EntitySet<OrgDataRoute>(new Action<OrgDataRoute>(this.attach_OrgDataRoutes), new Action<OrgDataRoute>(this.detach_OrgDataRoutes));
			this._UserLastSelections = new EntitySet<UserLastSelection>(new Action<UserLastSelection>(this.attach_UserLastSelections), new Action<UserLastSelection>(this.detach_UserLastSelections));
			this._Studies = new EntitySet<Study>(new Action<Study>(this.attach_Studies), new Action<Study>(this.detach_Studies));
			this._GalmeRenUserSlotSitePermissions = new EntitySet<GalmeRenUserSlotSitePermission>(new Action<GalmeRenUserSlotSitePermission>(this.attach_GalmeRenUserSlotSitePermissions), new Action<GalmeRenUserSlotSitePermission>(this.detach_GalmeRenUserSlotSitePermissions));
			this._FolderPermissions = new EntitySet<FolderPermission>(new Action<FolderPermission>(this.attach_FolderPermissions), new Action<FolderPermission>(this.detach_FolderPermissions));
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			// A default EntityRef has neither loaded nor been assigned a value, so
			// HasLoadedOrAssignedValue stays false until a load or an assignment happens; the
			// foreign-key guards and reference setters depend on that flag.
			this._FolderId = default(EntityRef<ComputedFolderId>);
			this._OrgArchiveLocationTierRules = new EntitySet<OrgArchiveLocationTierRule>(new Action<OrgArchiveLocationTierRule>(this.attach_OrgArchiveLocationTierRules), new Action<OrgArchiveLocationTierRule>(this.detach_OrgArchiveLocationTierRules));
			this._Org = default(EntityRef<Org>);
			this._GatewayPACSTarget = default(EntityRef<GatewayPACSTarget>);
			this._Gateway = default(EntityRef<Gateway>);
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
				// Assigning the value already held is a no-op: no events fire and the guard below
				// is not checked.
				if ((this._OrgId != value))
				{
					// Once the Org reference has been loaded or assigned, the key can no longer be
					// edited directly; change Org instead, which updates _OrgId itself.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event must come before the write so a tracker that snapshots
					// the entity sees the old key.
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// SiteId is the primary key and the key on this side of every collection association and
		/// of the FolderId link below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 100-character limit from DbType; an overlong value can
		/// only be rejected once it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit")]
		public System.Nullable<bool> IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				// Comparison of nullable values is lifted: null against null counts as equal and
				// changes nothing, while null against false counts as different and raises both
				// events.
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLongTermStorage", DbType="Bit")]
		public bool IsLongTermStorage
		{
			get
			{
				return this._IsLongTermStorage;
			}
			set
			{
				if ((this._IsLongTermStorage != value))
				{
					this.SendPropertyChanging();
					this._IsLongTermStorage = value;
					this.SendPropertyChanged("IsLongTermStorage");
				}
			}
		}
		
		/// <summary>
		/// Unlike most flag and number columns here, this property and IsLongTermStorage use
		/// non-nullable CLR types, so an unset value is 0 or false rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoDeleteDays", DbType="Int")]
		public int AutoDeleteDays
		{
			get
			{
				return this._AutoDeleteDays;
			}
			set
			{
				if ((this._AutoDeleteDays != value))
				{
					this.SendPropertyChanging();
					this._AutoDeleteDays = value;
					this.SendPropertyChanged("AutoDeleteDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSendAsHL7", DbType="Bit")]
		public System.Nullable<bool> ReportSendAsHL7
		{
			get
			{
				return this._ReportSendAsHL7;
			}
			set
			{
				if ((this._ReportSendAsHL7 != value))
				{
					this.SendPropertyChanging();
					this._ReportSendAsHL7 = value;
					this.SendPropertyChanged("ReportSendAsHL7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSendAsDicom", DbType="Bit")]
		public System.Nullable<bool> ReportSendAsDicom
		{
			get
			{
				return this._ReportSendAsDicom;
			}
			set
			{
				if ((this._ReportSendAsDicom != value))
				{
					this.SendPropertyChanging();
					this._ReportSendAsDicom = value;
					this.SendPropertyChanged("ReportSendAsDicom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSendAsDocument", DbType="Bit")]
		public System.Nullable<bool> ReportSendAsDocument
		{
			get
			{
				return this._ReportSendAsDocument;
			}
			set
			{
				if ((this._ReportSendAsDocument != value))
				{
					this.SendPropertyChanging();
					this._ReportSendAsDocument = value;
					this.SendPropertyChanged("ReportSendAsDocument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XMLStudyInfoDumpEnabled", DbType="Bit")]
		public System.Nullable<bool> XMLStudyInfoDumpEnabled
		{
			get
			{
				return this._XMLStudyInfoDumpEnabled;
			}
			set
			{
				if ((this._XMLStudyInfoDumpEnabled != value))
				{
					this.SendPropertyChanging();
					this._XMLStudyInfoDumpEnabled = value;
					this.SendPropertyChanged("XMLStudyInfoDumpEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XMLStudyInfoDumpLastRun", DbType="DateTime")]
		public System.Nullable<System.DateTime> XMLStudyInfoDumpLastRun
		{
			get
			{
				return this._XMLStudyInfoDumpLastRun;
			}
			set
			{
				if ((this._XMLStudyInfoDumpLastRun != value))
				{
					this.SendPropertyChanging();
					this._XMLStudyInfoDumpLastRun = value;
					this.SendPropertyChanged("XMLStudyInfoDumpLastRun");
				}
			}
		}
		
		/// <summary>
		/// The SQL Time column maps to a TimeSpan, so the value is a time of day held as a duration
		/// from midnight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XMLStudyInfoDumpHour", DbType="Time")]
		public System.Nullable<System.TimeSpan> XMLStudyInfoDumpHour
		{
			get
			{
				return this._XMLStudyInfoDumpHour;
			}
			set
			{
				if ((this._XMLStudyInfoDumpHour != value))
				{
					this.SendPropertyChanging();
					this._XMLStudyInfoDumpHour = value;
					this.SendPropertyChanged("XMLStudyInfoDumpHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSendToPACS", DbType="Bit")]
		public System.Nullable<bool> AutoSendToPACS
		{
			get
			{
				return this._AutoSendToPACS;
			}
			set
			{
				if ((this._AutoSendToPACS != value))
				{
					this.SendPropertyChanging();
					this._AutoSendToPACS = value;
					this.SendPropertyChanged("AutoSendToPACS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderFormSeriesNumber", DbType="VarChar(50)")]
		public string OrderFormSeriesNumber
		{
			get
			{
				return this._OrderFormSeriesNumber;
			}
			set
			{
				if ((this._OrderFormSeriesNumber != value))
				{
					this.SendPropertyChanging();
					this._OrderFormSeriesNumber = value;
					this.SendPropertyChanged("OrderFormSeriesNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSeriesNumber", DbType="VarChar(50)")]
		public string ReportSeriesNumber
		{
			get
			{
				return this._ReportSeriesNumber;
			}
			set
			{
				if ((this._ReportSeriesNumber != value))
				{
					this.SendPropertyChanging();
					this._ReportSeriesNumber = value;
					this.SendPropertyChanged("ReportSeriesNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayPACSTargetDBID", DbType="VarChar(100)")]
		public string GatewayPACSTargetDBID
		{
			get
			{
				return this._GatewayPACSTargetDBID;
			}
			set
			{
				if ((this._GatewayPACSTargetDBID != value))
				{
					// Same guard as OrgId: once GatewayPACSTarget is loaded or assigned, change
					// the reference rather than this key.
					if (this._GatewayPACSTarget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GatewayPACSTargetDBID = value;
					this.SendPropertyChanged("GatewayPACSTargetDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50)")]
		public string GatewayDBID
		{
			get
			{
				return this._GatewayDBID;
			}
			set
			{
				if ((this._GatewayDBID != value))
				{
					// Same guard again, tied to the Gateway reference.
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiRISGatewayOption", DbType="Int")]
		public System.Nullable<int> MultiRISGatewayOption
		{
			get
			{
				return this._MultiRISGatewayOption;
			}
			set
			{
				if ((this._MultiRISGatewayOption != value))
				{
					this.SendPropertyChanging();
					this._MultiRISGatewayOption = value;
					this.SendPropertyChanged("MultiRISGatewayOption");
				}
			}
		}
		
		/// <summary>
		/// DbType says NOT NULL and the CLR type is a plain bool, so a new Site carries false here
		/// unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPeerReview", DbType="Bit NOT NULL")]
		public bool CanPeerReview
		{
			get
			{
				return this._CanPeerReview;
			}
			set
			{
				if ((this._CanPeerReview != value))
				{
					this.SendPropertyChanging();
					this._CanPeerReview = value;
					this.SendPropertyChanged("CanPeerReview");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime2")]
		public System.Nullable<System.DateTime> TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
				if ((this._TimeCreated != value))
				{
					this.SendPropertyChanging();
					this._TimeCreated = value;
					this.SendPropertyChanged("TimeCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendStudyOnFinalReport", DbType="Bit")]
		public System.Nullable<bool> SendStudyOnFinalReport
		{
			get
			{
				return this._SendStudyOnFinalReport;
			}
			set
			{
				if ((this._SendStudyOnFinalReport != value))
				{
					this.SendPropertyChanging();
					this._SendStudyOnFinalReport = value;
					this.SendPropertyChanged("SendStudyOnFinalReport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSendAsFax", DbType="Bit")]
		public System.Nullable<bool> ReportSendAsFax
		{
			get
			{
				return this._ReportSendAsFax;
			}
			set
			{
				if ((this._ReportSendAsFax != value))
				{
					this.SendPropertyChanging();
					this._ReportSendAsFax = value;
					this.SendPropertyChanged("ReportSendAsFax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetentionPolicyID", DbType="BigInt")]
		public System.Nullable<long> RetentionPolicyID
		{
			get
			{
				return this._RetentionPolicyID;
			}
			set
			{
				if ((this._RetentionPolicyID != value))
				{
					this.SendPropertyChanging();
					this._RetentionPolicyID = value;
					this.SendPropertyChanged("RetentionPolicyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetentionPolicyParams", DbType="NVarChar(MAX)")]
		public string RetentionPolicyParams
		{
			get
			{
				return this._RetentionPolicyParams;
			}
			set
			{
				if ((this._RetentionPolicyParams != value))
				{
					this.SendPropertyChanging();
					this._RetentionPolicyParams = value;
					this.SendPropertyChanged("RetentionPolicyParams");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_SiteNotification", Storage="_SiteNotifications", ThisKey="SiteId", OtherKey="SiteId")]
		public EntitySet<SiteNotification> SiteNotifications
		{
			get
			{
				return this._SiteNotifications;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so the detach callback
				// runs for removed entities and the attach callback runs for added ones.
				this._SiteNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// The link uses SiteId on this side but RouteSiteId on the OrgDataRoute side, unlike the
		/// other collections, which match on SiteId at both ends.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_OrgDataRoute", Storage="_OrgDataRoutes", ThisKey="SiteId", OtherKey="RouteSiteId")]
		public EntitySet<OrgDataRoute> OrgDataRoutes
		{
			get
			{
				return this._OrgDataRoutes;
			}
			set
			{
				this._OrgDataRoutes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_UserLastSelection", Storage="_UserLastSelections", ThisKey="SiteId", OtherKey="SiteId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_Study", Storage="_Studies", ThisKey="SiteId", OtherKey="SiteId")]
		public EntitySet<Study> Studies
		{
			get
			{
				return this._Studies;
			}
			set
			{
				this._Studies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_GalmeRenUserSlotSitePermission", Storage="_GalmeRenUserSlotSitePermissions", ThisKey="SiteId", OtherKey="SiteId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_FolderPermission", Storage="_FolderPermissions", ThisKey="SiteId", OtherKey="SiteId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="SiteId", OtherKey="SiteId")]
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
		
		/// <summary>
		/// IsUnique marks this as one-to-one, and IsForeignKey=false means the key sits in
		/// ComputedFolderId, so assigning here changes that entity's Site rather than any field of
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_ComputedFolderId", Storage="_FolderId", ThisKey="SiteId", OtherKey="SiteId", IsUnique=true, IsForeignKey=false)]
		public ComputedFolderId FolderId
		{
			get
			{
				return this._FolderId.Entity;
			}
			set
			{
				ComputedFolderId previousValue = this._FolderId.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value; for a new Site, setting FolderId to null passes because nothing
				// has been assigned yet, and a second null assignment is then skipped.
				if (((previousValue != value) 
							|| (this._FolderId.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old entity is told, so the link is
						// already broken here when its Site setter runs.
						this._FolderId.Entity = null;
						previousValue.Site = null;
					}
					this._FolderId.Entity = value;
					if ((value != null))
					{
						// Setting the other entity's Site completes the two-way link, so callers
						// only need to assign one side.
						value.Site = this;
					}
					this.SendPropertyChanged("FolderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_OrgArchiveLocationTierRule", Storage="_OrgArchiveLocationTierRules", ThisKey="SiteId", OtherKey="SiteId")]
		public EntitySet<OrgArchiveLocationTierRule> OrgArchiveLocationTierRules
		{
			get
			{
				return this._OrgArchiveLocationTierRules;
			}
			set
			{
				this._OrgArchiveLocationTierRules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Site", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Example: on a new Site, Org = null runs the body once, sets _OrgId to null and
				// raises both events; repeating it does nothing because the reference now counts
				// as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						// The old Org's Sites collection drops this Site so both ends agree that
						// the link is gone.
						previousValue.Sites.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// Adding to the new Org's Sites collection keeps the inverse side in step.
						value.Sites.Add(this);
						// The key field is written directly because the OrgId setter would throw
						// now that the reference holds a value; no PropertyChanged is raised for
						// OrgId itself, only for Org below.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing the reference also clears the key, so OrgId reads null
						// afterwards.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GatewayPACSTarget_Site", Storage="_GatewayPACSTarget", ThisKey="GatewayPACSTargetDBID", OtherKey="DBID", IsForeignKey=true)]
		public GatewayPACSTarget GatewayPACSTarget
		{
			get
			{
				return this._GatewayPACSTarget.Entity;
			}
			set
			{
				GatewayPACSTarget previousValue = this._GatewayPACSTarget.Entity;
				if (((previousValue != value) 
							|| (this._GatewayPACSTarget.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GatewayPACSTarget.Entity = null;
						previousValue.Sites.Remove(this);
					}
					this._GatewayPACSTarget.Entity = value;
					if ((value != null))
					{
						value.Sites.Add(this);
						// The key is copied from the target's DBID, matching the association's
						// OtherKey.
						this._GatewayPACSTargetDBID = value.DBID;
					}
					else
					{
						this._GatewayPACSTargetDBID = default(string);
					}
					this.SendPropertyChanged("GatewayPACSTarget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_Site", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true)]
		public Gateway Gateway
		{
			get
			{
				return this._Gateway.Entity;
			}
			set
			{
				Gateway previousValue = this._Gateway.Entity;
				if (((previousValue != value) 
							|| (this._Gateway.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gateway.Entity = null;
						previousValue.Sites.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.Sites.Add(this);
						// Copied from the gateway's GatewayDBID so the key and reference agree
						// without going through the guarded GatewayDBID setter.
						this._GatewayDBID = value.GatewayDBID;
					}
					else
					{
						this._GatewayDBID = default(string);
					}
					this.SendPropertyChanged("Gateway");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, including collection attach and detach, so a listener can
		/// capture the entity's state while the old values are still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object is built per call because, unlike the changing event, each call
		/// names the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a SiteNotification is added to SiteNotifications; it raises this Site's
		/// changing event and then points the child back at this Site so both ends of the relation
		/// match.
		/// </summary>
		private void attach_SiteNotifications(SiteNotification entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		/// <summary>
		/// Runs when a SiteNotification is removed; the child's Site is set to null rather than to
		/// another site, leaving it unlinked until it is reassigned.
		/// </summary>
		private void detach_SiteNotifications(SiteNotification entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		/// <summary>
		/// Runs when a Study is added to Studies; the same raise-then-link steps as the other
		/// attach callbacks.
		/// </summary>
		private void attach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_GalmeRenUserSlotSitePermissions(GalmeRenUserSlotSitePermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_GalmeRenUserSlotSitePermissions(GalmeRenUserSlotSitePermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
		
		private void attach_OrgArchiveLocationTierRules(OrgArchiveLocationTierRule entity)
		{
			this.SendPropertyChanging();
			entity.Site = this;
		}
		
		/// <summary>
		/// The last of the detach callbacks; like the others, it raises only PropertyChanging for
		/// this Site and no PropertyChanged.
		/// </summary>
		private void detach_OrgArchiveLocationTierRules(OrgArchiveLocationTierRule entity)
		{
			this.SendPropertyChanging();
			entity.Site = null;
		}
	}
}
