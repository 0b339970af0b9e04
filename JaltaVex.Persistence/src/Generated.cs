/*
 * Maps three tables to change-tracked entity classes: organisation peer-review settings, links
 * between a study and a global entity, and links between a user's working-hours record and an
 * organisation contract. Each scalar setter runs in a fixed order: it skips unchanged values,
 * calls a partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged, then calls a partial Changed hook. Foreign-key columns refuse new values once
 * their association has been loaded or assigned, so keys must be set before the related entity is
 * touched. Association setters keep both sides in step by moving this entity between parent
 * collections and copying the parent's key fields.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgPeerReviewSettings")]
	public partial class OrgPeerReviewSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging raise, so listeners learn only that something on this entity is about
		/// to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity key; it stays 0 on a new object until the row is inserted and the database
		/// value is read back.
		/// </summary>
		private long _DBID;

		private string _OrgId;

		private int _AuditFrequency;

		private int _AuditPercentage;

		private string _CreatedBy;

		private System.DateTime _CreatedDateUTC;

		private bool _EnableAutoPeerReview;

		private string _ReportingOrgId;

		private string _ContractCode;

		/// <summary>
		/// Child rows whose OrgPeerReviewDBID points at this row's DBID; the constructor wires it
		/// to the attach and detach callbacks below.
		/// </summary>
		private EntitySet<ModalityPeerReviewSetting> _ModalityPeerReviewSettings;

		/// <summary>
		/// Holds no entity until one is assigned or loaded; until then HasLoadedOrAssignedValue is
		/// false, which is what lets the OrgId-related key setters run.
		/// </summary>
		private EntityRef<Org> _Org;

		private EntityRef<OrgContract> _OrgContract;

    #region Extensibility Method Definitions
    /// <summary>
    /// Extension points that another part of this partial class may implement; when none does, each
    /// call to them has no effect.
    /// </summary>
    partial void OnCreated();
    partial void OnDBIDChanging(long value);
    partial void OnDBIDChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnAuditFrequencyChanging(int value);
    partial void OnAuditFrequencyChanged();
    partial void OnAuditPercentageChanging(int value);
    partial void OnAuditPercentageChanged();
    partial void OnCreatedByChanging(string value);
    partial void OnCreatedByChanged();
    partial void OnCreatedDateUTCChanging(System.DateTime value);
    partial void OnCreatedDateUTCChanged();
    partial void OnEnableAutoPeerReviewChanging(bool value);
    partial void OnEnableAutoPeerReviewChanged();
    partial void OnReportingOrgIdChanging(string value);
    partial void OnReportingOrgIdChanged();
    partial void OnContractCodeChanging(string value);
    partial void OnContractCodeChanged();
    #endregion

		/// <summary>
		/// The collection is given callbacks so that adding or removing a child also sets or clears
		/// that child's back reference to this object. OnCreated runs last, after every field has
		/// its starting value.
		/// </summary>
		public OrgPeerReviewSetting()
		{
			this._ModalityPeerReviewSettings = new EntitySet<ModalityPeerReviewSetting>(new Action<ModalityPeerReviewSetting>(this.attach_ModalityPeerReviewSettings), new Action<ModalityPeerReviewSetting>(this.detach_ModalityPeerReviewSettings));
			this._Org = default(EntityRef<Org>);
			this._OrgContract = default(EntityRef<OrgContract>);
			OnCreated();
		}

		/// <summary>
		/// AutoSync.OnInsert with IsDbGenerated means the database assigns this value on insert and
		/// it is copied back into the object then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				// Assigning the value already held raises no events and calls no hooks.
				if ((this._DBID != value))
				{
					this.OnDBIDChanging(value);
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
					this.OnDBIDChanged();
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
				if ((this._OrgId != value))
				{
					// OrgId is half of the composite key (OrgId, ContractCode) that links to
					// OrgContract. Once that association has been loaded or assigned, changing the
					// column directly throws ForeignKeyReferenceAlreadyHasValueException; change
					// it by assigning OrgContract instead.
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The Changing hook runs before the event and the store, so it still sees the
					// old field value; the Changed hook runs after PropertyChanged.
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditFrequency", DbType="Int NOT NULL")]
		public int AuditFrequency
		{
			get
			{
				return this._AuditFrequency;
			}
			set
			{
				if ((this._AuditFrequency != value))
				{
					this.OnAuditFrequencyChanging(value);
					this.SendPropertyChanging();
					this._AuditFrequency = value;
					this.SendPropertyChanged("AuditFrequency");
					this.OnAuditFrequencyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditPercentage", DbType="Int NOT NULL")]
		public int AuditPercentage
		{
			get
			{
				return this._AuditPercentage;
			}
			set
			{
				if ((this._AuditPercentage != value))
				{
					this.OnAuditPercentageChanging(value);
					this.SendPropertyChanging();
					this._AuditPercentage = value;
					this.SendPropertyChanged("AuditPercentage");
					this.OnAuditPercentageChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDateUTC", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDateUTC
		{
			get
			{
				return this._CreatedDateUTC;
			}
			set
			{
				if ((this._CreatedDateUTC != value))
				{
					this.OnCreatedDateUTCChanging(value);
					this.SendPropertyChanging();
					this._CreatedDateUTC = value;
					this.SendPropertyChanged("CreatedDateUTC");
					this.OnCreatedDateUTCChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoPeerReview", DbType="Bit NOT NULL")]
		public bool EnableAutoPeerReview
		{
			get
			{
				return this._EnableAutoPeerReview;
			}
			set
			{
				if ((this._EnableAutoPeerReview != value))
				{
					this.OnEnableAutoPeerReviewChanging(value);
					this.SendPropertyChanging();
					this._EnableAutoPeerReview = value;
					this.SendPropertyChanged("EnableAutoPeerReview");
					this.OnEnableAutoPeerReviewChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportingOrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ReportingOrgId
		{
			get
			{
				return this._ReportingOrgId;
			}
			set
			{
				if ((this._ReportingOrgId != value))
				{
					// ReportingOrgId, not OrgId, is the key for the Org association (it matches
					// Org.OrgId), so this column is guarded by the Org reference rather than by
					// OrgContract.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReportingOrgIdChanging(value);
					this.SendPropertyChanging();
					this._ReportingOrgId = value;
					this.SendPropertyChanged("ReportingOrgId");
					this.OnReportingOrgIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					// ContractCode is the second half of the OrgContract key and is guarded the
					// same way as OrgId.
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContractCodeChanging(value);
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
					this.OnContractCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPeerReviewSetting_ModalityPeerReviewSetting", Storage="_ModalityPeerReviewSettings", ThisKey="DBID", OtherKey="OrgPeerReviewDBID")]
		public EntitySet<ModalityPeerReviewSetting> ModalityPeerReviewSettings
		{
			get
			{
				return this._ModalityPeerReviewSettings;
			}
			set
			{
				// Assign replaces the contents of the existing collection object rather than
				// swapping the object, so the attach and detach callbacks stay in place; there is
				// no equality check here.
				this._ModalityPeerReviewSettings.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgPeerReviewSetting", Storage="_Org", ThisKey="ReportingOrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the same entity or null is passed, so a first assignment of null still clears
				// ReportingOrgId.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removing from the old parent's collection;
					// if that removal calls back into this setter, it finds the value already null
					// and does nothing.
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.OrgPeerReviewSettings.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgPeerReviewSettings.Add(this);
						// The key is written to the field directly, bypassing the ReportingOrgId
						// setter, whose guard would now throw. For example, assigning an Org whose
						// OrgId is "A" makes ReportingOrgId "A" with no separate change event for
						// that column.
						this._ReportingOrgId = value.OrgId;
					}
					else
					{
						this._ReportingOrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting this reference to null and submitting deletes this row
		/// rather than leaving it without a contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgPeerReviewSetting", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public OrgContract OrgContract
		{
			get
			{
				return this._OrgContract.Entity;
			}
			set
			{
				OrgContract previousValue = this._OrgContract.Entity;
				if (((previousValue != value) 
							|| (this._OrgContract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgContract.Entity = null;
						previousValue.OrgPeerReviewSettings.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.OrgPeerReviewSettings.Add(this);
						// Both parts of the composite key are copied, so OrgId always follows the
						// contract's organisation, while ReportingOrgId follows Org independently;
						// the two can hold different organisations.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The change tracker listens for this event to take a copy of the original values before
		/// the first edit. Every setter therefore raises it before it writes a field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this one creates new arguments on each call and carries the
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a child is added to ModalityPeerReviewSettings; it points the child's back
		/// reference at this object, which in turn sets the child's OrgPeerReviewDBID.
		/// </summary>
		private void attach_ModalityPeerReviewSettings(ModalityPeerReviewSetting entity)
		{
			this.SendPropertyChanging();
			entity.OrgPeerReviewSetting = this;
		}

		/// <summary>
		/// Runs when a child is removed from ModalityPeerReviewSettings; it clears the child's back
		/// reference.
		/// </summary>
		private void detach_ModalityPeerReviewSettings(ModalityPeerReviewSetting entity)
		{
			this.SendPropertyChanging();
			entity.OrgPeerReviewSetting = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyGlobalEntities")]
	public partial class StudyGlobalEntity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name argument object, reused for every PropertyChanging raise as in the
		/// class above.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _OrgId;

		private string _StudyOUID;

		private short _GlobalEntityType;

		private string _GlobalEntityCode;

		private short _Relationship;

		private System.DateTime _TimeCreated;

		private string _CreatedBy;

		private EntityRef<OrgStudyOUID> _OrgStudyOUID;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnStudyOUIDChanging(string value);
    partial void OnStudyOUIDChanged();
    partial void OnGlobalEntityTypeChanging(short value);
    partial void OnGlobalEntityTypeChanged();
    partial void OnGlobalEntityCodeChanging(string value);
    partial void OnGlobalEntityCodeChanged();
    partial void OnRelationshipChanging(short value);
    partial void OnRelationshipChanged();
    partial void OnTimeCreatedChanging(System.DateTime value);
    partial void OnTimeCreatedChanged();
    partial void OnCreatedByChanging(string value);
    partial void OnCreatedByChanged();
    #endregion

		/// <summary>
		/// Only the association reference needs initialising here, since this entity has no child
		/// collection.
		/// </summary>
		public StudyGlobalEntity()
		{
			this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
			OnCreated();
		}

		/// <summary>
		/// First of five primary-key columns: OrgId, StudyOUID, GlobalEntityType, GlobalEntityCode
		/// and Relationship together identify a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					// OrgId and StudyOUID together form the key to OrgStudyOUID, so each is locked
					// once that reference has been loaded or assigned.
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string StudyOUID
		{
			get
			{
				return this._StudyOUID;
			}
			set
			{
				if ((this._StudyOUID != value))
				{
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStudyOUIDChanging(value);
					this.SendPropertyChanging();
					this._StudyOUID = value;
					this.SendPropertyChanged("StudyOUID");
					this.OnStudyOUIDChanged();
				}
			}
		}

		/// <summary>
		/// GlobalEntityType, GlobalEntityCode and Relationship are key columns with no association,
		/// so they have no foreign-key guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityType", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GlobalEntityType
		{
			get
			{
				return this._GlobalEntityType;
			}
			set
			{
				if ((this._GlobalEntityType != value))
				{
					this.OnGlobalEntityTypeChanging(value);
					this.SendPropertyChanging();
					this._GlobalEntityType = value;
					this.SendPropertyChanged("GlobalEntityType");
					this.OnGlobalEntityTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GlobalEntityCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GlobalEntityCode
		{
			get
			{
				return this._GlobalEntityCode;
			}
			set
			{
				if ((this._GlobalEntityCode != value))
				{
					this.OnGlobalEntityCodeChanging(value);
					this.SendPropertyChanging();
					this._GlobalEntityCode = value;
					this.SendPropertyChanged("GlobalEntityCode");
					this.OnGlobalEntityCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Relationship", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Relationship
		{
			get
			{
				return this._Relationship;
			}
			set
			{
				if ((this._Relationship != value))
				{
					this.OnRelationshipChanging(value);
					this.SendPropertyChanging();
					this._Relationship = value;
					this.SendPropertyChanged("Relationship");
					this.OnRelationshipChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime NOT NULL")]
		public System.DateTime TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}

		/// <summary>
		/// The key pairs are listed in the order StudyOUID, OrgId on both sides, so each column is
		/// matched to the same-named column on OrgStudyOUID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyGlobalEntity", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true)]
		public OrgStudyOUID OrgStudyOUID
		{
			get
			{
				return this._OrgStudyOUID.Entity;
			}
			set
			{
				OrgStudyOUID previousValue = this._OrgStudyOUID.Entity;
				if (((previousValue != value) 
							|| (this._OrgStudyOUID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgStudyOUID.Entity = null;
						previousValue.StudyGlobalEntities.Remove(this);
					}
					this._OrgStudyOUID.Entity = value;
					if ((value != null))
					{
						value.StudyGlobalEntities.Add(this);
						// Both copied fields are also primary-key columns, so reassigning
						// OrgStudyOUID changes this row's own key values without raising
						// per-column events.
						this._StudyOUID = value.StudyOUID;
						this._OrgId = value.OrgId;
					}
					else
					{
						// Assigning null resets both key parts to null.
						this._StudyOUID = default(string);
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("OrgStudyOUID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserWorkingHoursContracts")]
	public partial class UserWorkingHoursContract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name argument object, reused for every PropertyChanging raise as in the
		/// classes above.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Not generated by the database; it is either set directly or copied from the
		/// UserWorkingHour assigned below.
		/// </summary>
		private long _UserWorkingHoursDBID;

		private string _OrgId;

		private string _ContractCode;

		private EntityRef<UserWorkingHour> _UserWorkingHour;

		private EntityRef<OrgContract> _OrgContract;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUserWorkingHoursDBIDChanging(long value);
    partial void OnUserWorkingHoursDBIDChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnContractCodeChanging(string value);
    partial void OnContractCodeChanged();
    #endregion

		public UserWorkingHoursContract()
		{
			this._UserWorkingHour = default(EntityRef<UserWorkingHour>);
			this._OrgContract = default(EntityRef<OrgContract>);
			OnCreated();
		}

		/// <summary>
		/// One of three primary-key columns, with OrgId and ContractCode; it also serves as the key
		/// to UserWorkingHour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorkingHoursDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long UserWorkingHoursDBID
		{
			get
			{
				return this._UserWorkingHoursDBID;
			}
			set
			{
				if ((this._UserWorkingHoursDBID != value))
				{
					// Locked once UserWorkingHour has been loaded or assigned; change the parent
					// through the association instead.
					if (this._UserWorkingHour.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserWorkingHoursDBIDChanging(value);
					this.SendPropertyChanging();
					this._UserWorkingHoursDBID = value;
					this.SendPropertyChanged("UserWorkingHoursDBID");
					this.OnUserWorkingHoursDBIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
			set
			{
				if ((this._OrgId != value))
				{
					// OrgId and ContractCode are both primary-key columns and the composite key to
					// OrgContract, so each throws once that reference is set.
					if (this._OrgContract.HasLoadedOrAssignedValue)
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContractCodeChanging(value);
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
					this.OnContractCodeChanged();
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting this reference to null and submitting deletes this row.
		/// Here that applies to the working-hours parent, not to the contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorkingHour_UserWorkingHoursContract", Storage="_UserWorkingHour", ThisKey="UserWorkingHoursDBID", OtherKey="UserWorkingHoursDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UserWorkingHour UserWorkingHour
		{
			get
			{
				return this._UserWorkingHour.Entity;
			}
			set
			{
				UserWorkingHour previousValue = this._UserWorkingHour.Entity;
				if (((previousValue != value) 
							|| (this._UserWorkingHour.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserWorkingHour.Entity = null;
						previousValue.UserWorkingHoursContracts.Remove(this);
					}
					this._UserWorkingHour.Entity = value;
					if ((value != null))
					{
						value.UserWorkingHoursContracts.Add(this);
						// Copies the parent's UserWorkingHoursDBID into this row's key field
						// directly, bypassing the guarded setter.
						this._UserWorkingHoursDBID = value.UserWorkingHoursDBID;
					}
					else
					{
						// Assigning null resets the key to 0, the default for long.
						this._UserWorkingHoursDBID = default(long);
					}
					this.SendPropertyChanged("UserWorkingHour");
				}
			}
		}

		/// <summary>
		/// Unlike OrgPeerReviewSetting.OrgContract, this association has no DeleteOnNull, so
		/// clearing it only resets the key fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_UserWorkingHoursContract", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true)]
		public OrgContract OrgContract
		{
			get
			{
				return this._OrgContract.Entity;
			}
			set
			{
				OrgContract previousValue = this._OrgContract.Entity;
				if (((previousValue != value) 
							|| (this._OrgContract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgContract.Entity = null;
						previousValue.UserWorkingHoursContracts.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.UserWorkingHoursContracts.Add(this);
						// Both key parts are copied together, so this row's OrgId and ContractCode
						// always match the assigned contract.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each change so that the tracker can copy the original values first, the
		/// same as in the other two classes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Carries the name of the property that changed, allocating new arguments on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
