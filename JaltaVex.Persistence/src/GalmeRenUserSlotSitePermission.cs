/*
 * Maps one row of dbo.GalmeRenUserSlotSitePermissions for LINQ to SQL: a database-assigned PID, an
 * int Permissions value, and two string keys tying the row to a Site and a UserSlot. Each property
 * setter raises PropertyChanging before and PropertyChanged after storing a changed value, which
 * lets a tracking DataContext notice edits. The key setters and association setters share the
 * EntityRef fields. A key can be edited directly only while its association is unloaded; after
 * that, it follows whatever entity is assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GalmeRenUserSlotSitePermissions")]
	public class GalmeRenUserSlotSitePermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _PID;
		private int _Permissions;
		private string _SiteId;
		private string _UserSlotDBID;
		/// <summary>
		/// A default EntityRef counts as neither loaded nor assigned; HasLoadedOrAssignedValue on
		/// these fields decides whether the key setters may run and whether an association setter
		/// acts.
		/// </summary>
		private EntityRef<Site> _Site;
		private EntityRef<UserSlot> _UserSlot;
		public GalmeRenUserSlotSitePermission()
		{
			this._Site = default(EntityRef<Site>);
			this._UserSlot = default(EntityRef<UserSlot>);
		}
		/// <summary>
		/// PID is an identity column with AutoSync.OnInsert, so the database supplies it and LINQ
		/// to SQL reads it back after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PID
		{
			get
			{
				return this._PID;
			}
			set
			{
				// Assigning the value already held raises no events, so no change is recorded.
				if ((this._PID != value))
				{
					this.SendPropertyChanging();
					this._PID = value;
					this.SendPropertyChanged("PID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permissions", DbType="Int NOT NULL")]
		public int Permissions
		{
			get
			{
				return this._Permissions;
			}
			set
			{
				if ((this._Permissions != value))
				{
					this.SendPropertyChanging();
					this._Permissions = value;
					this.SendPropertyChanged("Permissions");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					// Once the Site reference is loaded or assigned, SiteId may only change by
					// assigning Site; a direct edit here throws so the key cannot disagree with
					// the referenced entity.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					// Same guard as SiteId: after UserSlot is loaded or assigned, change the key
					// through the UserSlot property instead.
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_GalmeRenUserSlotSitePermission", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				Site previousValue = this._Site.Entity;
				// Runs for a different entity, or for any value when the reference was never
				// loaded or assigned, so even assigning null to an untouched reference marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removal means that if the removal
						// re-enters this setter with null, previousValue is null and the reference
						// counts as assigned, so that call does nothing.
						this._Site.Entity = null;
						previousValue.GalmeRenUserSlotSitePermissions.Remove(this);
					}
					this._Site.Entity = value;
					if ((value != null))
					{
						value.GalmeRenUserSlotSitePermissions.Add(this);
						// The key column is copied from the new Site; assigning null instead
						// leaves SiteId null.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_GalmeRenUserSlotSitePermission", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				// Works like the Site setter: it detaches from the old UserSlot's collection,
				// attaches to the new one, and copies UserSlotDBID from it, or sets null.
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.GalmeRenUserSlotSitePermissions.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.GalmeRenUserSlotSitePermissions.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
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
		
		/// <summary>
		/// A new args object carries each property name, unlike the shared empty one used for
		/// PropertyChanging.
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
