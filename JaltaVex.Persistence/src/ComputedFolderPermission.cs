/*
 * Maps each row of dbo.ComputedFolderPermissions to an object that LINQ to SQL can fill and track.
 * Column values reach the private fields straight from queries through each Storage name, and the
 * public column properties only read them, so the class has no setter for any scalar. The nine
 * association properties are the only write path. Each association setter swaps the related
 * entity, keeps the other side's collection or single back-reference in step, copies that entity's
 * key values into the shared key fields, and raises the changing and changed events around the
 * swap. Because several associations write the same key fields, the last assignment decides their
 * values.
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
	/// The primary key is the four columns PermissionId, UserName, OrgId and FolderId. Every column
	/// is marked UpdateCheck.Never, so none of them is compared to detect update conflicts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ComputedFolderPermissions")]
	public class ComputedFolderPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging call, so that event never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Written by the FolderPermission, UserSlotPermission and OrgPermission setters, and by
		/// queries.
		/// </summary>
		private string _PermissionId;
		
		/// <summary>
		/// Written by the Site and FolderPermission setters, and by queries.
		/// </summary>
		private string _SiteId;
		
		/// <summary>
		/// Written by the UserSlot, FolderPermission and UserSlotPermission setters, and by
		/// queries.
		/// </summary>
		private string _UserName;
		
		/// <summary>
		/// Six association setters write this field: Org, UserSlot, FolderPermission,
		/// UserSlotPermission, OrgPermission and ComputedFolderId. For example, after OrgPermission
		/// is set to an entity with OrgId "O1" and then UserSlot is set to one with OrgId "O2",
		/// this field holds "O2" while OrgPermission still returns the first entity.
		/// </summary>
		private string _OrgId;
		
		private System.Nullable<bool> _IsPermitted;
		
		/// <summary>
		/// Only the ComputedFolderId setter writes this field outside of loading.
		/// </summary>
		private string _FolderId;
		
		/// <summary>
		/// The Nullable type lets a missing subscription be held as null; clearing
		/// TeleradiologySubscription resets it to null.
		/// </summary>
		private System.Nullable<long> _TeleradiologySubscriptionDBID;

		private string _SystemVirtualFolderId;

		/// <summary>
		/// Each EntityRef holds one related entity and records whether it has been loaded or
		/// assigned; the setters below rely on that flag.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<Site> _Site;
		
		private EntityRef<FolderPermission> _FolderPermission;
		
		private EntityRef<UserSlotPermission> _UserSlotPermission;
		
		private EntityRef<OrgPermission> _OrgPermission;
		
		private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;

		private EntityRef<SystemVirtualFolder> _SystemVirtualFolder;

		/// <summary>
		/// This field is the storage behind the ComputedFolderId property, not behind the FolderId
		/// column.
		/// </summary>
		private EntityRef<ComputedFolderId> _FolderId1;
		
		/// <summary>
		/// Each reference starts as a default EntityRef, so HasLoadedOrAssignedValue is false until
		/// a load or the first set.
		/// </summary>
		public ComputedFolderPermission()
		{
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
			this._Site = default(EntityRef<Site>);
			this._FolderPermission = default(EntityRef<FolderPermission>);
			this._UserSlotPermission = default(EntityRef<UserSlotPermission>);
			this._OrgPermission = default(EntityRef<OrgPermission>);
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
			this._SystemVirtualFolder = default(EntityRef<SystemVirtualFolder>);
			this._FolderId1 = default(EntityRef<ComputedFolderId>);
		}
		
		/// <summary>
		/// Returns what a query loaded or what the FolderPermission, UserSlotPermission or
		/// OrgPermission setter last copied, including null after one of them was cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermissionId", DbType="VarChar(50)", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string PermissionId
		{
			get
			{
				return this._PermissionId;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
		}
		
		/// <summary>
		/// Null when the column is null; nothing in this class changes it after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPermitted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsPermitted
		{
			get
			{
				return this._IsPermitted;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string FolderId
		{
			get
			{
				return this._FolderId;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologySubscriptionDBID", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> TeleradiologySubscriptionDBID
		{
			get
			{
				return this._TeleradiologySubscriptionDBID;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemVirtualFolderId", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SystemVirtualFolderId
		{
			get
			{
				return this._SystemVirtualFolderId;
			}
		}
		
		/// <summary>
		/// The link is matched on OrgId alone; assigning here also rewrites the OrgId that the
		/// other OrgId-based associations match on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ComputedFolderPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body runs for a different reference, or for the very first assignment even
				// when it is null, so an initial null still goes through and clears the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old Org's collection,
						// so during that Remove this object no longer points at the old parent.
						this._Org.Entity = null;
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
						// The key is copied into the field directly, so no changed event is raised
						// for OrgId itself, only for "Org" below.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing the association also sets this primary key part to null.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// This link uses a two-part key, so both OrgId and UserName are copied or cleared
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_ComputedFolderPermission", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true)]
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
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_ComputedFolderPermission", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				Site previousValue = this._Site.Entity;
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Site.Entity = null;
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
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
		
		/// <summary>
		/// Unlike the other links, this one is one-to-one. The other side keeps a single
		/// ComputedFolderPermissions reference, which is set or nulled instead of being added to or
		/// removed from a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FolderPermission_ComputedFolderPermission", Storage="_FolderPermission", ThisKey="PermissionId,OrgId,SiteId,UserName", OtherKey="PermissionId,OrgId,SiteId,UserName", IsForeignKey=true)]
		public FolderPermission FolderPermission
		{
			get
			{
				return this._FolderPermission.Entity;
			}
			set
			{
				FolderPermission previousValue = this._FolderPermission.Entity;
				if (((previousValue != value) 
							|| (this._FolderPermission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FolderPermission.Entity = null;
						previousValue.ComputedFolderPermissions = null;
					}
					this._FolderPermission.Entity = value;
					if ((value != null))
					{
						// Copies all four key values. This overwrites PermissionId, OrgId, SiteId
						// and UserName, whichever association last wrote them.
						value.ComputedFolderPermissions = this;
						this._PermissionId = value.PermissionId;
						this._OrgId = value.OrgId;
						this._SiteId = value.SiteId;
						this._UserName = value.UserName;
					}
					else
					{
						this._PermissionId = default(string);
						this._OrgId = default(string);
						this._SiteId = default(string);
						this._UserName = default(string);
					}
					this.SendPropertyChanged("FolderPermission");
				}
			}
		}
		
		/// <summary>
		/// Copies PermissionId, OrgId and UserName, but not SiteId, so SiteId keeps whatever the
		/// Site or FolderPermission setter left.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlotPermission_ComputedFolderPermission", Storage="_UserSlotPermission", ThisKey="PermissionId,OrgId,UserName", OtherKey="PermissionId,OrgId,UserName", IsForeignKey=true)]
		public UserSlotPermission UserSlotPermission
		{
			get
			{
				return this._UserSlotPermission.Entity;
			}
			set
			{
				UserSlotPermission previousValue = this._UserSlotPermission.Entity;
				if (((previousValue != value) 
							|| (this._UserSlotPermission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlotPermission.Entity = null;
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._UserSlotPermission.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
						this._PermissionId = value.PermissionId;
						this._OrgId = value.OrgId;
						this._UserName = value.UserName;
					}
					else
					{
						this._PermissionId = default(string);
						this._OrgId = default(string);
						this._UserName = default(string);
					}
					this.SendPropertyChanged("UserSlotPermission");
				}
			}
		}
		
		/// <summary>
		/// Matched on PermissionId and OrgId only; clearing it sets both fields to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPermission_ComputedFolderPermission", Storage="_OrgPermission", ThisKey="PermissionId,OrgId", OtherKey="PermissionId,OrgId", IsForeignKey=true)]
		public OrgPermission OrgPermission
		{
			get
			{
				return this._OrgPermission.Entity;
			}
			set
			{
				OrgPermission previousValue = this._OrgPermission.Entity;
				if (((previousValue != value) 
							|| (this._OrgPermission.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgPermission.Entity = null;
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._OrgPermission.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
						this._PermissionId = value.PermissionId;
						this._OrgId = value.OrgId;
					}
					else
					{
						this._PermissionId = default(string);
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("OrgPermission");
				}
			}
		}
		
		/// <summary>
		/// The only link on a numeric key, the nullable TeleradiologySubscriptionDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_ComputedFolderPermission", Storage="_TeleradiologySubscription", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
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
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._TeleradiologySubscription.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
						this._TeleradiologySubscriptionDBID = value.TeleradiologySubscriptionDBID;
					}
					else
					{
						// The default of Nullable<long> is null, not zero.
						this._TeleradiologySubscriptionDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("TeleradiologySubscription");
				}
			}
		}

		/// <summary>
		/// SystemVirtualFolderId is written only by this setter and by queries.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_ComputedFolderPermission", Storage="_SystemVirtualFolder", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId", IsForeignKey=true)]
		public SystemVirtualFolder SystemVirtualFolder
		{
			get
			{
				return this._SystemVirtualFolder.Entity;
			}
			set
			{
				SystemVirtualFolder previousValue = this._SystemVirtualFolder.Entity;
				if (((previousValue != value) 
							|| (this._SystemVirtualFolder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SystemVirtualFolder.Entity = null;
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._SystemVirtualFolder.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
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
		/// The property name differs from its storage field _FolderId1. The link matches on OrgId
		/// and FolderId together and is the only setter that writes FolderId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComputedFolderId_ComputedFolderPermission", Storage="_FolderId1", ThisKey="OrgId,FolderId", OtherKey="OrgId,FolderId", IsForeignKey=true)]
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
						previousValue.ComputedFolderPermissions.Remove(this);
					}
					this._FolderId1.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderPermissions.Add(this);
						this._OrgId = value.OrgId;
						this._FolderId = value.FolderId;
					}
					else
					{
						this._OrgId = default(string);
						this._FolderId = default(string);
					}
					// The event names the association, not the key fields that changed with it.
					this.SendPropertyChanged("ComputedFolderId");
				}
			}
		}
		
		/// <summary>
		/// Both events are raised by the association setters: changing before any field moves,
		/// changed after all of them are set.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached, passing the shared argument instance.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument object for each call so that handlers receive the given property
		/// name.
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
