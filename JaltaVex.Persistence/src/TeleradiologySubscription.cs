/*
 * Maps one row of the dbo.TeleradiologySubscriptions table to a LINQ to SQL entity, with scalar
 * column properties and navigation properties to its parent and child entities. Each foreign-key
 * column has an EntityRef partner: the reference setter keeps the column's backing field in step,
 * and the column setter refuses changes once the reference is loaded or assigned. The child
 * EntitySets call back into attach and detach handlers, which point each child's back-reference at
 * this object. Every setter raises PropertyChanging before a write and PropertyChanged after it,
 * so the change tracker can see each edit. The partial hooks let other parts of the class react to
 * column edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TeleradiologySubscriptions")]
	public partial class TeleradiologySubscription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TeleradiologySubscriptionDBID;
		
		private string _OrgId;
		
		private long _Provider;
		
		private System.Nullable<int> _ReportSendOptions;
		
		private System.Nullable<int> _MultiRISGatewayOption;
		
		private string _GatewayDBID;
		
		private string _GatewayPACSTargetDBID;
		
		/// <summary>
		/// Child collections start empty, and their add and remove callbacks are wired in the
		/// constructor.
		/// </summary>
		private EntitySet<UserLastSelection> _UserLastSelections;

		private EntitySet<TeleradiologyAllocation> _TeleradiologyAllocations;
		
		private EntitySet<TeleradiologySubscriptionContract> _TeleradiologySubscriptionContracts;

		private EntitySet<FolderPermission> _FolderPermissions;

		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;

		/// <summary>
		/// The parent references start unloaded and unassigned, so the first assignment to each
		/// always gets through the guard in its setter.
		/// </summary>
		private EntityRef<ComputedFolderId> _FolderId;

		private EntityRef<GatewayPACSTarget> _GatewayPACSTarget;
		
		private EntityRef<Gateway> _Gateway;
		
		private EntityRef<TeleradiologyProvider> _TeleradiologyProvider;
		
		private EntityRef<Org> _Org;
		
		public TeleradiologySubscription()
		{
			// Each set is built with this object's attach and detach handlers, so adding a child
			// to the set points the child's back-reference here, and removing it clears that
			// reference.
			this._UserLastSelections = new EntitySet<UserLastSelection>(new Action<UserLastSelection>(this.attach_UserLastSelections), new Action<UserLastSelection>(this.detach_UserLastSelections));
			this._TeleradiologyAllocations = new EntitySet<TeleradiologyAllocation>(new Action<TeleradiologyAllocation>(this.attach_TeleradiologyAllocations), new Action<TeleradiologyAllocation>(this.detach_TeleradiologyAllocations));
			this._TeleradiologySubscriptionContracts = new EntitySet<TeleradiologySubscriptionContract>(new Action<TeleradiologySubscriptionContract>(this.attach_TeleradiologySubscriptionContracts), new Action<TeleradiologySubscriptionContract>(this.detach_TeleradiologySubscriptionContracts));
			this._FolderPermissions = new EntitySet<FolderPermission>(new Action<FolderPermission>(this.attach_FolderPermissions), new Action<FolderPermission>(this.detach_FolderPermissions));
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			this._FolderId = default(EntityRef<ComputedFolderId>);
			this._GatewayPACSTarget = default(EntityRef<GatewayPACSTarget>);
			this._Gateway = default(EntityRef<Gateway>);
			this._TeleradiologyProvider = default(EntityRef<TeleradiologyProvider>);
			this._Org = default(EntityRef<Org>);
			// Runs after every set and reference is in place, so an OnCreated implementation can
			// use them.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key. AutoSync.OnInsert reads the value back after an
		/// insert, so it is only meaningful once the row has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologySubscriptionDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TeleradiologySubscriptionDBID
		{
			get
			{
				return this._TeleradiologySubscriptionDBID;
			}
			set
			{
				// Every column setter follows the same order: compare, run the Changing hook,
				// raise PropertyChanging, write the field, raise PropertyChanged, then run the
				// Changed hook. Setting an equal value does nothing and raises no events.
				if ((this._TeleradiologySubscriptionDBID != value))
				{
					this.OnTeleradiologySubscriptionDBIDChanging(value);
					this.SendPropertyChanging();
					this._TeleradiologySubscriptionDBID = value;
					this.SendPropertyChanged("TeleradiologySubscriptionDBID");
					this.OnTeleradiologySubscriptionDBIDChanged();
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
					// Once the Org reference has been loaded or assigned, the key can no longer be
					// edited directly. It has to change through the Org property, which keeps the
					// key and the reference in step. The check runs before any hook or event, so a
					// rejected edit leaves no trace.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provider", DbType="BigInt NOT NULL")]
		public long Provider
		{
			get
			{
				return this._Provider;
			}
			set
			{
				if ((this._Provider != value))
				{
					// This is the key for the TeleradiologyProvider reference. It is guarded the
					// same way as OrgId, and the reference setter writes 0 here when the provider
					// is cleared.
					if (this._TeleradiologyProvider.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProviderChanging(value);
					this.SendPropertyChanging();
					this._Provider = value;
					this.SendPropertyChanged("Provider");
					this.OnProviderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSendOptions", DbType="Int")]
		public System.Nullable<int> ReportSendOptions
		{
			get
			{
				return this._ReportSendOptions;
			}
			set
			{
				// The lifted != on Nullable<int> counts null and null as equal, and null and 5 as
				// different, so clearing an already-null value raises no events.
				if ((this._ReportSendOptions != value))
				{
					this.OnReportSendOptionsChanging(value);
					this.SendPropertyChanging();
					this._ReportSendOptions = value;
					this.SendPropertyChanged("ReportSendOptions");
					this.OnReportSendOptionsChanged();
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
					this.OnMultiRISGatewayOptionChanging(value);
					this.SendPropertyChanging();
					this._MultiRISGatewayOption = value;
					this.SendPropertyChanged("MultiRISGatewayOption");
					this.OnMultiRISGatewayOptionChanged();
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
					// This key is tied to the Gateway reference and may be null, since the column
					// allows nulls.
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGatewayDBIDChanging(value);
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
					this.OnGatewayDBIDChanged();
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
					// This key is tied to the GatewayPACSTarget reference and joins to that
					// entity's DBID column, not to a column with the same name.
					if (this._GatewayPACSTarget.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGatewayPACSTargetDBIDChanging(value);
					this.SendPropertyChanging();
					this._GatewayPACSTargetDBID = value;
					this.SendPropertyChanged("GatewayPACSTargetDBID");
					this.OnGatewayPACSTargetDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_UserLastSelection", Storage="_UserLastSelections", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID")]
		public EntitySet<UserLastSelection> UserLastSelections
		{
			get
			{
				return this._UserLastSelections;
			}
			set
			{
				// Assign replaces the set's contents. The detach and attach handlers run for the
				// children that leave and those that join.
				this._UserLastSelections.Assign(value);
			}
		}
		
		/// <summary>
		/// Children here join on their Subscriber column, not on a TeleradiologySubscriptionDBID
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_TeleradiologyAllocation", Storage="_TeleradiologyAllocations", ThisKey="TeleradiologySubscriptionDBID", OtherKey="Subscriber")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_TeleradiologySubscriptionContract", Storage="_TeleradiologySubscriptionContracts", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID")]
		public EntitySet<TeleradiologySubscriptionContract> TeleradiologySubscriptionContracts
		{
			get
			{
				return this._TeleradiologySubscriptionContracts;
			}
			set
			{
				this._TeleradiologySubscriptionContracts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_FolderPermission", Storage="_FolderPermissions", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID")]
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
		/// This is a one-to-one link with IsForeignKey=false, so the key sits on the
		/// ComputedFolderId side. The setter therefore copies no key into this row; it only sets
		/// the other entity's back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_ComputedFolderId", Storage="_FolderId", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsUnique=true, IsForeignKey=false)]
		public ComputedFolderId FolderId
		{
			get
			{
				return this._FolderId.Entity;
			}
			set
			{
				ComputedFolderId previousValue = this._FolderId.Entity;
				// The second condition lets the first assignment through even when it matches the
				// current value, including null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._FolderId.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old partner is told. If that call
						// comes back into this setter, it finds no previous value and stops.
						this._FolderId.Entity = null;
						previousValue.TeleradiologySubscription = null;
					}
					this._FolderId.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscription = this;
					}
					this.SendPropertyChanged("FolderId");
				}
			}
		}
		
		/// <summary>
		/// The setter here and those for Gateway, TeleradiologyProvider and Org share one pattern.
		/// They drop this object from the old parent's collection, add it to the new parent's
		/// collection, and copy the parent's key into the backing field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GatewayPACSTarget_TeleradiologySubscription", Storage="_GatewayPACSTarget", ThisKey="GatewayPACSTargetDBID", OtherKey="DBID", IsForeignKey=true)]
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
						previousValue.TeleradiologySubscriptions.Remove(this);
					}
					this._GatewayPACSTarget.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptions.Add(this);
						// The setter writes the backing field rather than the
						// GatewayPACSTargetDBID property. The property would throw here, because
						// the reference now has an assigned value, and it would also skip the
						// key's own hooks and events.
						this._GatewayPACSTargetDBID = value.DBID;
					}
					else
					{
						// Clearing the reference also nulls the key column, so the row saves with
						// no target.
						this._GatewayPACSTargetDBID = default(string);
					}
					this.SendPropertyChanged("GatewayPACSTarget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_TeleradiologySubscription", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true)]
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
						previousValue.TeleradiologySubscriptions.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptions.Add(this);
						// Assigning a Gateway whose GatewayDBID is "G1" leaves _GatewayDBID as
						// "G1". Assigning null then leaves it null. Only
						// PropertyChanged("Gateway") is raised, not one for GatewayDBID.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologyProvider_TeleradiologySubscription", Storage="_TeleradiologyProvider", ThisKey="Provider", OtherKey="TeleradiologyProviderDBID", IsForeignKey=true)]
		public TeleradiologyProvider TeleradiologyProvider
		{
			get
			{
				return this._TeleradiologyProvider.Entity;
			}
			set
			{
				TeleradiologyProvider previousValue = this._TeleradiologyProvider.Entity;
				if (((previousValue != value) 
							|| (this._TeleradiologyProvider.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TeleradiologyProvider.Entity = null;
						previousValue.TeleradiologySubscriptions.Remove(this);
					}
					this._TeleradiologyProvider.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptions.Add(this);
						// The key field takes the provider's TeleradiologyProviderDBID. On clear
						// it falls back to 0, not null, since the column is a non-null long.
						this._Provider = value.TeleradiologyProviderDBID;
					}
					else
					{
						this._Provider = default(long);
					}
					this.SendPropertyChanged("TeleradiologyProvider");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_TeleradiologySubscription", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.TeleradiologySubscriptions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.TeleradiologySubscriptions.Add(this);
						// The key field takes the org's OrgId. On clear it becomes null, even
						// though the column is mapped as NOT NULL.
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
		/// Called before every write, including in the child handlers, so a tracker listening here
		/// can take its snapshot while the old values are still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a new args object that names the property.
		/// Reference setters pass the reference's name, not the name of the key column they also
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region Attachment handlers
        /// <summary>
        /// Raises PropertyChanging for this object before the child's back-reference moves to it,
        /// so tracking sees both sides of the link change.
        /// </summary>
        private void attach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = this;
		}
		
		/// <summary>
		/// Clearing the back-reference tells the child it no longer belongs to any subscription.
		/// </summary>
		private void detach_UserLastSelections(UserLastSelection entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = null;
		}
		
		/// <summary>
		/// Each remaining handler pair repeats this pattern for its own child type: raise
		/// PropertyChanging, then set the child's TeleradiologySubscription to this object on
		/// attach, or to null on detach.
		/// </summary>
		private void attach_TeleradiologyAllocations(TeleradiologyAllocation entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = this;
		}
		
		private void detach_TeleradiologyAllocations(TeleradiologyAllocation entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = null;
		}
		
		private void attach_TeleradiologySubscriptionContracts(TeleradiologySubscriptionContract entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = this;
		}
		
		private void detach_TeleradiologySubscriptionContracts(TeleradiologySubscriptionContract entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = null;
		}

		private void attach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = this;
		}

		private void detach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = null;
		}

		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = this;
		}

		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.TeleradiologySubscription = null;
		}

		#endregion

        /// <summary>
        /// These are partial methods. If no other part of the class implements one, the language
        /// drops its calls, so the column setters cost only the compare and the events.
        /// </summary>
        partial void OnCreated();
		
		/// <summary>
		/// Changing hooks receive the new value before the field is written. Changed hooks run
		/// after PropertyChanged has been raised.
		/// </summary>
		partial void OnTeleradiologySubscriptionDBIDChanging(long value);
		
		partial void OnTeleradiologySubscriptionDBIDChanged();

		partial void OnOrgIdChanging(string value);
		
		partial void OnOrgIdChanged();
		
		partial void OnProviderChanging(long value);
		
		partial void OnProviderChanged();
		
		partial void OnReportSendOptionsChanging(System.Nullable<int> value);
		
		partial void OnReportSendOptionsChanged();
		
		partial void OnMultiRISGatewayOptionChanging(System.Nullable<int> value);
		
		partial void OnMultiRISGatewayOptionChanged();
		
		partial void OnGatewayDBIDChanging(string value);
		
		partial void OnGatewayDBIDChanged();
		
		/// <summary>
		/// Hooks run only on direct key edits. Setting the matching reference writes the backing
		/// field without calling them.
		/// </summary>
		partial void OnGatewayPACSTargetDBIDChanging(string value);
		
		partial void OnGatewayPACSTargetDBIDChanged();
	}
}
