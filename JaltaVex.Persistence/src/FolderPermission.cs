/*
 * Maps one row of the FolderPermissions table for LINQ to SQL: a grant or denial (IsPermitted) for
 * one user, keyed by permission, org, user name and folder. Each association property keeps its
 * EntityRef, the other side's FolderPermissions collection and the foreign-key backing fields in
 * step, copying the parent's keys straight into the fields. Each plain key setter refuses a change
 * once its association has a loaded or assigned value. OrgId is shared by the Org, UserSlot and
 * ComputedFolderId associations, so whichever of those is assigned last decides it. Every change
 * raises PropertyChanging first, then PropertyChanged with the property's name.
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

	/// <summary>
	/// The primary key has four columns: PermissionId, OrgId, UserName and FolderId. SiteId is not
	/// part of it, although the ComputedFolderPermissions association joins on it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FolderPermissions")]
	public class FolderPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PermissionId;
		
		private string _OrgId;
		
		private string _SiteId;
		
		private string _UserName;
		
		private System.Nullable<bool> _IsPermitted;
		
		private string _FolderId;
		
		private System.Nullable<long> _TeleradiologySubscriptionDBID;
		
		private string _SystemVirtualFolderId;
		
		/// <summary>
		/// A one-to-one link (IsUnique, not a foreign key) matched on PermissionId, OrgId, SiteId
		/// and UserName; this row holds no key for it.
		/// </summary>
		private EntityRef<ComputedFolderPermission> _ComputedFolderPermissions;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;
		
		private EntityRef<SystemVirtualFolder> _SystemVirtualFolder;
		
		/// <summary>
		/// Holds the ComputedFolderId parent, matched on the OrgId and FolderId pair and exposed
		/// through the ComputedFolderId property.
		/// </summary>
		private EntityRef<ComputedFolderId> _FolderId1;
		
		private EntityRef<Site> _Site;
		
		public FolderPermission()
		{
			// A default EntityRef starts with no value loaded or assigned, so the key setters
			// below accept writes until an association is set or loaded.
			this._ComputedFolderPermissions = default(EntityRef<ComputedFolderPermission>);
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
			this._SystemVirtualFolder = default(EntityRef<SystemVirtualFolder>);
			this._FolderId1 = default(EntityRef<ComputedFolderId>);
			this._Site = default(EntityRef<Site>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermissionId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PermissionId
		{
			get
			{
				return this._PermissionId;
			}
			set
			{
				// String comparison is by value, so assigning an equal string raises no events and
				// marks nothing changed.
				if ((this._PermissionId != value))
				{
					this.SendPropertyChanging();
					this._PermissionId = value;
					this.SendPropertyChanged("PermissionId");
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
					// OrgId is one of the keys of three associations, so it is locked as soon as
					// any one of Org, UserSlot or ComputedFolderId has a value; change it through
					// those instead.
					if ((this._Org.HasLoadedOrAssignedValue 
								|| (this._UserSlot.HasLoadedOrAssignedValue 
								|| this._FolderId1.HasLoadedOrAssignedValue)))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50)")]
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
					// SiteId is locked once the Site reference has been loaded or assigned.
					if (this._Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					// UserName is the second key of UserSlot, so it is locked once that reference
					// has a value.
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPermitted", DbType="Bit")]
		public System.Nullable<bool> IsPermitted
		{
			get
			{
				return this._IsPermitted;
			}
			set
			{
				// Nullable comparison: null against false counts as a change, null against null
				// does not.
				if ((this._IsPermitted != value))
				{
					this.SendPropertyChanging();
					this._IsPermitted = value;
					this.SendPropertyChanged("IsPermitted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string FolderId
		{
			get
			{
				return this._FolderId;
			}
			set
			{
				if ((this._FolderId != value))
				{
					// FolderId is locked only by ComputedFolderId, the one association that uses
					// it as a key.
					if (this._FolderId1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FolderId = value;
					this.SendPropertyChanged("FolderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologySubscriptionDBID", DbType="BigInt")]
		public System.Nullable<long> TeleradiologySubscriptionDBID
		{
			get
			{
				return this._TeleradiologySubscriptionDBID;
			}
			set
			{
				if ((this._TeleradiologySubscriptionDBID != value))
				{
					// A nullable key; null means the row is tied to no subscription.
					if (this._TeleradiologySubscription.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TeleradiologySubscriptionDBID = value;
					this.SendPropertyChanged("TeleradiologySubscriptionDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemVirtualFolderId", DbType="VarChar(50)")]
		public string SystemVirtualFolderId
		{
			get
			{
				return this._SystemVirtualFolderId;
			}
			set
			{
				if ((this._SystemVirtualFolderId != value))
				{
					// Nullable like SiteId; the lock comes only from the SystemVirtualFolder
					// reference.
					if (this._SystemVirtualFolder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SystemVirtualFolderId = value;
					this.SendPropertyChanged("SystemVirtualFolderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FolderPermission_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="PermissionId,OrgId,SiteId,UserName", OtherKey="PermissionId,OrgId,SiteId,UserName", IsUnique=true, IsForeignKey=false)]
		public ComputedFolderPermission ComputedFolderPermissions
		{
			get
			{
				return this._ComputedFolderPermissions.Entity;
			}
			set
			{
				ComputedFolderPermission previousValue = this._ComputedFolderPermissions.Entity;
				// Runs when the value differs, or when nothing was loaded or assigned yet, so a
				// first assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ComputedFolderPermissions.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Both ends are cleared before the old partner's back-reference is reset,
						// so if that reset calls back into this setter with null, the check above
						// sees no change and stops.
						this._ComputedFolderPermissions.Entity = null;
						previousValue.FolderPermission = null;
					}
					this._ComputedFolderPermissions.Entity = value;
					if ((value != null))
					{
						// Only the back-reference is set; no key fields are copied because this
						// side holds no foreign key for the link.
						value.FolderPermission = this;
					}
					this.SendPropertyChanged("ComputedFolderPermissions");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means LINQ to SQL deletes this row on SubmitChanges if the Org is set to
		/// null rather than replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_FolderPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// The reference is emptied before Remove, so a callback from the
						// collection that assigns null ends at the change check instead of
						// recursing.
						previousValue.FolderPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						// The key is written to the backing field, bypassing the OrgId setter's
						// lock and raising no OrgId event; only "Org" is reported.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Detaching the Org clears OrgId to null, which leaves the NOT NULL key
						// empty until a new parent is assigned.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// Joined on OrgId and UserName; like Org, setting it to null marks the row for deletion on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_FolderPermission", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.FolderPermissions.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						// Both keys are overwritten: with Org at org "A", assigning a UserSlot
						// whose OrgId is "B" leaves OrgId "B" while the Org reference still points
						// at "A".
						this._OrgId = value.OrgId;
						this._UserName = value.UserName;
					}
					else
					{
						this._OrgId = default(string);
						this._UserName = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		/// <summary>
		/// Not marked DeleteOnNull, so setting it to null only clears TeleradiologySubscriptionDBID
		/// and keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_FolderPermission", Storage="_TeleradiologySubscription", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
		public TeleradiologySubscription TeleradiologySubscription
		{
			get
			{
				return this._TeleradiologySubscription.Entity;
			}
			set
			{
				TeleradiologySubscription previousValue = this._TeleradiologySubscription.Entity;
				if (((previousValue != value) 
							|| (this._TeleradiologySubscription.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TeleradiologySubscription.Entity = null;
						previousValue.FolderPermissions.Remove(this);
					}
					this._TeleradiologySubscription.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						this._TeleradiologySubscriptionDBID = value.TeleradiologySubscriptionDBID;
					}
					else
					{
						// Clears the nullable key to null, so the row stays with no subscription.
						this._TeleradiologySubscriptionDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("TeleradiologySubscription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_FolderPermission", Storage="_SystemVirtualFolder", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId", IsForeignKey=true)]
		public SystemVirtualFolder SystemVirtualFolder
		{
			get
			{
				return this._SystemVirtualFolder.Entity;
			}
			set
			{
				SystemVirtualFolder previousValue = this._SystemVirtualFolder.Entity;
				// Same pattern as Site: a nullable foreign key whose null simply unlinks the
				// folder.
				if (((previousValue != value) 
							|| (this._SystemVirtualFolder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SystemVirtualFolder.Entity = null;
						previousValue.FolderPermissions.Remove(this);
					}
					this._SystemVirtualFolder.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						this._SystemVirtualFolderId = value.SystemVirtualFolderId;
					}
					else
					{
						this._SystemVirtualFolderId = default(string);
					}
					this.SendPropertyChanged("SystemVirtualFolder");
				}
			}
		}
		
		/// <summary>
		/// Shares OrgId with Org and UserSlot and owns FolderId; not DeleteOnNull, so null clears
		/// both keys without deleting the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComputedFolderId_FolderPermission", Storage="_FolderId1", ThisKey="OrgId,FolderId", OtherKey="OrgId,FolderId", IsForeignKey=true)]
		public ComputedFolderId ComputedFolderId
		{
			get
			{
				return this._FolderId1.Entity;
			}
			set
			{
				ComputedFolderId previousValue = this._FolderId1.Entity;
				if (((previousValue != value) 
							|| (this._FolderId1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FolderId1.Entity = null;
						previousValue.FolderPermissions.Remove(this);
					}
					this._FolderId1.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						// OrgId is overwritten here too, so after this assignment OrgId follows
						// the ComputedFolderId even if Org or UserSlot were set earlier.
						this._OrgId = value.OrgId;
						this._FolderId = value.FolderId;
					}
					else
					{
						this._OrgId = default(string);
						this._FolderId = default(string);
					}
					this.SendPropertyChanged("ComputedFolderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_FolderPermission", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				Site previousValue = this._Site.Entity;
				// Same pattern as the other links: Site is a nullable foreign key, and null clears
				// SiteId without deleting the row.
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Site.Entity = null;
						previousValue.FolderPermissions.Remove(this);
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						value.FolderPermissions.Add(this);
						this._SiteId = value.SiteId;
					}
					else
					{
						this._SiteId = default(string);
					}
					this.SendPropertyChanged("Site");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every field write, letting a change tracker record the old values; it
		/// carries no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name; a fresh args object is made each time,
		/// unlike the changing event.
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
