/*
 * Maps a LINQ to SQL entity onto rows of dbo.ComputedFolderIds, keyed by the pair OrgId and
 * FolderId. The scalar columns can only be read. The foreign-key fields change only through the
 * reference setters for SystemVirtualFolder, Org, Site and TeleradiologySubscription, which copy
 * the parent's key into the backing field and update the other side of each link. Two child
 * collections hold FolderPermission and ComputedFolderPermission rows matched on the same key
 * pair, and their attach and detach callbacks set each child's back reference. Every change raises
 * PropertyChanging first, and reference setters also raise PropertyChanged afterwards.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ComputedFolderIds")]
	public class ComputedFolderId : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging notification, so no new event
		/// argument is allocated for each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _FolderId1;
		
		private string _SiteId;
		
		private System.Nullable<long> _TeleradiologySubscriptionDBID;
		
		private string _SystemVirtualFolderId;
		
		private string _OrgId;
		
		private EntitySet<FolderPermission> _FolderPermissions;
		
		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
		
		private EntityRef<SystemVirtualFolder> _SystemVirtualFolder;
		
		private EntityRef<Org> _Org;

		private EntityRef<Site> _Site;

		private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;

		public ComputedFolderId()
		{
			// Each EntitySet gets callbacks that it runs when an item is added or removed, so
			// children added from this side get their back reference set.
			this._FolderPermissions = new EntitySet<FolderPermission>(new Action<FolderPermission>(this.attach_FolderPermissions), new Action<FolderPermission>(this.detach_FolderPermissions));
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			this._SystemVirtualFolder = default(EntityRef<SystemVirtualFolder>);
			this._Org = default(EntityRef<Org>);
			this._Site = default(EntityRef<Site>);
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
		}

		/// <summary>
		/// FolderId and OrgId together form the composite primary key. UpdateCheck.Never keeps
		/// these columns out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderId1", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string FolderId
		{
			get
			{
				return this._FolderId1;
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

		/// <summary>
		/// Nullable because the BigInt column allows NULL; it stays null until a
		/// TeleradiologySubscription is assigned.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string OrgId
		{
			get
			{
				return this._OrgId;
			}
		}

		/// <summary>
		/// Children are matched on both key columns, so a FolderPermission belongs here only when
		/// its OrgId and FolderId both equal this row's pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComputedFolderId_FolderPermission", Storage="_FolderPermissions", ThisKey="OrgId,FolderId", OtherKey="OrgId,FolderId")]
		public EntitySet<FolderPermission> FolderPermissions
		{
			get
			{
				return this._FolderPermissions;
			}
			set
			{
				// Assign replaces the tracked contents with the given items instead of swapping
				// the EntitySet instance, so the attach and detach callbacks stay wired.
				this._FolderPermissions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ComputedFolderId_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="OrgId,FolderId", OtherKey="OrgId,FolderId")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemVirtualFolder_ComputedFolderId", Storage="_SystemVirtualFolder", ThisKey="SystemVirtualFolderId", OtherKey="SystemVirtualFolderId", IsForeignKey=true)]
		public SystemVirtualFolder SystemVirtualFolder
		{
			get
			{
				return this._SystemVirtualFolder.Entity;
			}
			set
			{
				SystemVirtualFolder previousValue = this._SystemVirtualFolder.Entity;
				// The setter also runs when the same value is assigned but the reference was never
				// loaded or assigned, so that first assignment still records the link and sets the
				// key.
				if (((previousValue != value) 
							|| (this._SystemVirtualFolder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored entity is cleared before the old parent's collection is
						// updated, so this object no longer points at the old parent during that
						// removal.
						this._SystemVirtualFolder.Entity = null;
						previousValue.ComputedFolderIds.Remove(this);
					}
					this._SystemVirtualFolder.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderIds.Add(this);
						// The key field follows the assigned entity. For example, assigning a
						// folder whose SystemVirtualFolderId is "X" sets _SystemVirtualFolderId to
						// "X".
						this._SystemVirtualFolderId = value.SystemVirtualFolderId;
					}
					else
					{
						// Assigning null clears the key too, leaving the nullable VarChar column
						// empty.
						this._SystemVirtualFolderId = default(string);
					}
					this.SendPropertyChanged("SystemVirtualFolder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ComputedFolderId", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Moving from org A to org B removes this row from A.ComputedFolderIds, adds it to
				// B.ComputedFolderIds and sets _OrgId to B.OrgId. OrgId is part of the primary
				// key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.ComputedFolderIds.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ComputedFolderIds.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_ComputedFolderId", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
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
						// Unlike Org and SystemVirtualFolder, Site links back through its single
						// FolderId property rather than a collection, so the old site's link is
						// set to null instead of removed from a list.
						previousValue.FolderId = null;
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						// The new site's FolderId is pointed at this row before SiteId is copied
						// from it.
						value.FolderId = this;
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_ComputedFolderId", Storage="_TeleradiologySubscription", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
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
						// Same single-reference pattern as Site: the old subscription's FolderId
						// is cleared and the new one's is pointed here.
						previousValue.FolderId = null;
					}
					this._TeleradiologySubscription.Entity = value;
					if ((value != null))
					{
						value.FolderId = this;
						this._TeleradiologySubscriptionDBID = value.TeleradiologySubscriptionDBID;
					}
					else
					{
						// A null subscription leaves TeleradiologySubscriptionDBID with no value.
						this._TeleradiologySubscriptionDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("TeleradiologySubscription");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field changes, so listeners can capture the old state before it
		/// changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised only by the reference setters, with the reference property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the FolderPermissions EntitySet when a child is added. It marks this entity
		/// as changing and sets the child's ComputedFolderId to this.
		/// </summary>
		private void attach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.ComputedFolderId = this;
		}
		
		/// <summary>
		/// Invoked when a child is removed from the set. It clears the child's ComputedFolderId.
		/// </summary>
		private void detach_FolderPermissions(FolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.ComputedFolderId = null;
		}
		
		/// <summary>
		/// Mirrors attach_FolderPermissions for the ComputedFolderPermissions collection.
		/// </summary>
		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.ComputedFolderId = this;
		}
		
		/// <summary>
		/// Mirrors detach_FolderPermissions: it clears the removed child's ComputedFolderId.
		/// </summary>
		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			entity.ComputedFolderId = null;
		}
	}
}
#pragma warning restore 1591
