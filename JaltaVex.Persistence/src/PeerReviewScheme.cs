/*
 * Maps one row of dbo.PeerReviewSchemes to an object that LINQ to SQL can query, track and save.
 * Each scalar setter skips equal values. Otherwise it runs an optional partial hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged and runs a second hook. Once the Org,
 * User and PeerReviewSchemeGroup references are loaded or assigned, they own the keys OrgId,
 * CreatedBy and PeerReviewSchemeGroupDBID, and their setters keep the key and the parent's
 * PeerReviewSchemes collection in step. The three child EntitySets call back into the
 * attach/detach methods, so each child's PeerReviewScheme reference follows its membership.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeerReviewSchemes")]
	public partial class PeerReviewScheme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so no allocation happens per change; listeners learn only that something on this
		/// instance is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PeerReviewSchemeDBID;
		
		private string _Description;
		
		private int _Code;
		
		private bool _IsHiddenByDefault;
		
		private string _OrgId;
		
		private int _DisplayOrder;
		
		private System.DateTime _CreatedDate;
		
		private string _CreatedBy;
		
		private long _PeerReviewSchemeGroupDBID;
		
		private byte _TriggerAgreementStatus;
		
		private bool _IsArchived;
		
		/// <summary>
		/// Holds child rows whose PeerReviewSchemeDBID equals this row's key; the constructor
		/// creates it with attach/detach callbacks, so the field is never null.
		/// </summary>
		private EntitySet<PeerReviewResult> _PeerReviewResults;
		
		private EntitySet<PeerReviewValidationRule> _PeerReviewValidationRules;
		
		private EntitySet<PeerReview> _PeerReviews;
		
		/// <summary>
		/// Parent reference resolved through OrgId; a default EntityRef holds no entity and reports
		/// HasLoadedOrAssignedValue false until loaded or set, and only while it is false does the
		/// OrgId setter accept changes.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<PeerReviewSchemeGroup> _PeerReviewSchemeGroup;
		
		private EntityRef<User> _User;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration has its calls removed, so these hooks cost
    /// nothing unless the other half of the partial class supplies them; each Changing hook
    /// receives the new value while the field still holds the old one.
    /// </summary>
    partial void OnCreated();
    partial void OnPeerReviewSchemeDBIDChanging(long value);
    partial void OnPeerReviewSchemeDBIDChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnCodeChanging(int value);
    partial void OnCodeChanged();
    partial void OnIsHiddenByDefaultChanging(bool value);
    partial void OnIsHiddenByDefaultChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnDisplayOrderChanging(int value);
    partial void OnDisplayOrderChanged();
    partial void OnCreatedDateChanging(System.DateTime value);
    partial void OnCreatedDateChanged();
    partial void OnCreatedByChanging(string value);
    partial void OnCreatedByChanged();
    partial void OnPeerReviewSchemeGroupDBIDChanging(long value);
    partial void OnPeerReviewSchemeGroupDBIDChanged();
    partial void OnTriggerAgreementStatusChanging(byte value);
    partial void OnTriggerAgreementStatusChanged();
    partial void OnIsArchivedChanging(bool value);
    partial void OnIsArchivedChanged();
    #endregion
		
		public PeerReviewScheme()
		{
			// Each child collection gets this instance's attach and detach methods as callbacks,
			// so adding a PeerReviewResult here sets its PeerReviewScheme to this, and removing it
			// sets that to null.
			this._PeerReviewResults = new EntitySet<PeerReviewResult>(new Action<PeerReviewResult>(this.attach_PeerReviewResults), new Action<PeerReviewResult>(this.detach_PeerReviewResults));
			this._PeerReviewValidationRules = new EntitySet<PeerReviewValidationRule>(new Action<PeerReviewValidationRule>(this.attach_PeerReviewValidationRules), new Action<PeerReviewValidationRule>(this.detach_PeerReviewValidationRules));
			this._PeerReviews = new EntitySet<PeerReview>(new Action<PeerReview>(this.attach_PeerReviews), new Action<PeerReview>(this.detach_PeerReviews));
			this._Org = default(EntityRef<Org>);
			this._PeerReviewSchemeGroup = default(EntityRef<PeerReviewSchemeGroup>);
			this._User = default(EntityRef<User>);
			// Runs last so any hook sees the collections and references already set up.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity value and AutoSync.OnInsert reads it back after
		/// insert; until then the property holds 0, and children joined on it match nothing saved
		/// yet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewSchemeDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PeerReviewSchemeDBID
		{
			get
			{
				return this._PeerReviewSchemeDBID;
			}
			set
			{
				// Equal values return early, so reassigning the same key raises no events and does
				// not mark the row changed.
				if ((this._PeerReviewSchemeDBID != value))
				{
					this.OnPeerReviewSchemeDBIDChanging(value);
					// PropertyChanging must come before the field is written, because LINQ to
					// SQL's change tracker listens to it to copy the original values; writing
					// first would lose the old value.
					this.SendPropertyChanging();
					this._PeerReviewSchemeDBID = value;
					this.SendPropertyChanged("PeerReviewSchemeDBID");
					this.OnPeerReviewSchemeDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// Strings compare by value here, so setting "abc" over "abc" is a no-op, while
				// null to an empty string counts as a change.
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHiddenByDefault", DbType="Bit NOT NULL")]
		public bool IsHiddenByDefault
		{
			get
			{
				return this._IsHiddenByDefault;
			}
			set
			{
				if ((this._IsHiddenByDefault != value))
				{
					this.OnIsHiddenByDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsHiddenByDefault = value;
					this.SendPropertyChanged("IsHiddenByDefault");
					this.OnIsHiddenByDefaultChanged();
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
					// Once the Org reference is loaded or assigned it owns this key; changing
					// OrgId directly would let the two disagree, so it throws
					// ForeignKeyReferenceAlreadyHasValueException and the Org property must be
					// used instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int NOT NULL")]
		public int DisplayOrder
		{
			get
			{
				return this._DisplayOrder;
			}
			set
			{
				if ((this._DisplayOrder != value))
				{
					this.OnDisplayOrderChanging(value);
					this.SendPropertyChanging();
					this._DisplayOrder = value;
					this.SendPropertyChanged("DisplayOrder");
					this.OnDisplayOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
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
					// Same rule for the creator: after User is loaded or assigned, CreatedBy can
					// only change through the User property.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewSchemeGroupDBID", DbType="BigInt NOT NULL")]
		public long PeerReviewSchemeGroupDBID
		{
			get
			{
				return this._PeerReviewSchemeGroupDBID;
			}
			set
			{
				if ((this._PeerReviewSchemeGroupDBID != value))
				{
					// Same rule for the group key, which PeerReviewSchemeGroup owns once that
					// reference is loaded or assigned.
					if (this._PeerReviewSchemeGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPeerReviewSchemeGroupDBIDChanging(value);
					this.SendPropertyChanging();
					this._PeerReviewSchemeGroupDBID = value;
					this.SendPropertyChanged("PeerReviewSchemeGroupDBID");
					this.OnPeerReviewSchemeGroupDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerAgreementStatus", DbType="TinyInt NOT NULL")]
		public byte TriggerAgreementStatus
		{
			get
			{
				return this._TriggerAgreementStatus;
			}
			set
			{
				if ((this._TriggerAgreementStatus != value))
				{
					this.OnTriggerAgreementStatusChanging(value);
					this.SendPropertyChanging();
					this._TriggerAgreementStatus = value;
					this.SendPropertyChanged("TriggerAgreementStatus");
					this.OnTriggerAgreementStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.OnIsArchivedChanging(value);
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
					this.OnIsArchivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReviewResult", Storage="_PeerReviewResults", ThisKey="PeerReviewSchemeDBID", OtherKey="PeerReviewSchemeDBID")]
		public EntitySet<PeerReviewResult> PeerReviewResults
		{
			get
			{
				return this._PeerReviewResults;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so the attach/detach callbacks still fire for each item and the original
				// set object stays in use.
				this._PeerReviewResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReviewValidationRule", Storage="_PeerReviewValidationRules", ThisKey="PeerReviewSchemeDBID", OtherKey="PeerReviewSchemeDBID")]
		public EntitySet<PeerReviewValidationRule> PeerReviewValidationRules
		{
			get
			{
				return this._PeerReviewValidationRules;
			}
			set
			{
				this._PeerReviewValidationRules.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other two child sets, PeerReview rows join to this scheme's key through their
		/// ReviewResult column rather than a PeerReviewSchemeDBID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReview", Storage="_PeerReviews", ThisKey="PeerReviewSchemeDBID", OtherKey="ReviewResult")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_PeerReviewScheme", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Proceeds when the parent differs, or when the reference was never loaded or
				// assigned, so assigning null to an untouched reference still marks it assigned
				// and sets the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove; if Remove leads back into this
						// setter with null, previousValue is then null and the reference counts as
						// assigned, so the condition fails and no loop starts.
						this._Org.Entity = null;
						previousValue.PeerReviewSchemes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// Add registers this scheme on the new parent; the key is then written
						// straight into _OrgId, bypassing the OrgId setter whose guard would throw
						// now that the reference is assigned, so only an "Org" change is raised,
						// not "OrgId".
						value.PeerReviewSchemes.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						// With no parent the key becomes null, so OrgId reads null until another
						// Org is assigned.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewSchemeGroup_PeerReviewScheme", Storage="_PeerReviewSchemeGroup", ThisKey="PeerReviewSchemeGroupDBID", OtherKey="DBID", IsForeignKey=true)]
		public PeerReviewSchemeGroup PeerReviewSchemeGroup
		{
			get
			{
				return this._PeerReviewSchemeGroup.Entity;
			}
			set
			{
				PeerReviewSchemeGroup previousValue = this._PeerReviewSchemeGroup.Entity;
				if (((previousValue != value) 
							|| (this._PeerReviewSchemeGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PeerReviewSchemeGroup.Entity = null;
						previousValue.PeerReviewSchemes.Remove(this);
					}
					this._PeerReviewSchemeGroup.Entity = value;
					if ((value != null))
					{
						value.PeerReviewSchemes.Add(this);
						// Example: assigning a group whose DBID is 42 sets
						// PeerReviewSchemeGroupDBID to 42 without raising a change for that
						// property; assigning null resets it to 0.
						this._PeerReviewSchemeGroupDBID = value.DBID;
					}
					else
					{
						this._PeerReviewSchemeGroupDBID = default(long);
					}
					this.SendPropertyChanged("PeerReviewSchemeGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PeerReviewScheme", Storage="_User", ThisKey="CreatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.PeerReviewSchemes.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.PeerReviewSchemes.Add(this);
						// The creator is tied by user name: CreatedBy becomes the assigned User's
						// UserName, or null when User is set to null.
						this._CreatedBy = value.UserName;
					}
					else
					{
						this._CreatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out; the null check skips the
		/// raise when nobody is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds a new args object carrying the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the PeerReviewResults set when an item is added; raising PropertyChanging
		/// first tells the tracker this scheme is changing before the child's back-reference is
		/// pointed here.
		/// </summary>
		private void attach_PeerReviewResults(PeerReviewResult entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set; the child's PeerReviewScheme is set to null, so it
		/// no longer refers to this scheme.
		/// </summary>
		private void detach_PeerReviewResults(PeerReviewResult entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = null;
		}
		
		/// <summary>
		/// Same attach pattern for validation rules added to PeerReviewValidationRules.
		/// </summary>
		private void attach_PeerReviewValidationRules(PeerReviewValidationRule entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = this;
		}
		
		private void detach_PeerReviewValidationRules(PeerReviewValidationRule entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = null;
		}
		
		/// <summary>
		/// Same attach pattern for PeerReviews, whose back-reference is the one joined through
		/// ReviewResult.
		/// </summary>
		private void attach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = this;
		}
		
		private void detach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewScheme = null;
		}
	}
}
