/*
 * Maps a row of dbo.PermissionsGroups, identified by GroupUID alone, together with its owning Org,
 * its member rows in PermissionsGroupsUsers and its GroupPermissions. Member rows are matched on
 * GroupUID only, while GroupPermissions are matched on OrgId and GroupUID together, so a
 * permission row belongs to a group only when both values agree. Every setter raises
 * PropertyChanging before and PropertyChanged after a real change for LINQ to SQL tracking. Both
 * collections keep each child's PermissionsGroup reference in step through attach and detach
 * callbacks. The Org reference supplies OrgId and locks the OrgId setter once loaded or assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermissionsGroups")]
	public class PermissionsGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _GroupUID;
		
		private string _OrgId;
		
		private byte _Type;
		
		private int _Order;
		
		private long _ImplicitOrder;
		
		private bool _IsArchived;
		
		private string _Name;
		
		private string _RoleName;
		
		private EntitySet<PermissionsGroupsUser> _PermissionsGroupsUsers;
		
		private EntitySet<GroupPermission> _GroupPermissions;
		
		private EntityRef<Org> _Org;
		
		public PermissionsGroup()
		{
			// Callbacks are bound here so that Add on either set points the child's
			// PermissionsGroup at this group and Remove clears it.
			this._PermissionsGroupsUsers = new EntitySet<PermissionsGroupsUser>(new Action<PermissionsGroupsUser>(this.attach_PermissionsGroupsUsers), new Action<PermissionsGroupsUser>(this.detach_PermissionsGroupsUsers));
			this._GroupPermissions = new EntitySet<GroupPermission>(new Action<GroupPermission>(this.attach_GroupPermissions), new Action<GroupPermission>(this.detach_GroupPermissions));
			this._Org = default(EntityRef<Org>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupUID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid GroupUID
		{
			get
			{
				return this._GroupUID;
			}
			set
			{
				// No reference guards GroupUID on this side; children copy it into their own key
				// when linked and are not updated by this setter.
				if ((this._GroupUID != value))
				{
					this.SendPropertyChanging();
					this._GroupUID = value;
					this.SendPropertyChanged("GroupUID");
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
					// Once Org is loaded or assigned, OrgId changes only through the Org property,
					// which writes the backing field directly.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		/// <summary>
		/// Stored as TinyInt, so values run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because ORDER is a reserved word in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Order]", Storage="_Order", DbType="Int NOT NULL")]
		public int Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					this.SendPropertyChanging();
					this._Order = value;
					this.SendPropertyChanged("Order");
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column: the database assigns the value on insert and AutoSync.Always reads it
		/// back after every insert and update, so a value set in code is not sent on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImplicitOrder", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long ImplicitOrder
		{
			get
			{
				return this._ImplicitOrder;
			}
			set
			{
				if ((this._ImplicitOrder != value))
				{
					this.SendPropertyChanging();
					this._ImplicitOrder = value;
					this.SendPropertyChanged("ImplicitOrder");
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
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		/// <summary>
		/// Name is Unicode NVarChar(50) while RoleName is VarChar(100); both columns allow null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="VarChar(100)")]
		public string RoleName
		{
			get
			{
				return this._RoleName;
			}
			set
			{
				if ((this._RoleName != value))
				{
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
				}
			}
		}
		
		/// <summary>
		/// Members are matched on GroupUID alone, without OrgId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PermissionsGroup_PermissionsGroupsUser", Storage="_PermissionsGroupsUsers", ThisKey="GroupUID", OtherKey="GroupUID")]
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
		/// Keyed on OrgId and GroupUID, the same pair GroupPermission.PermissionsGroup declares as
		/// its foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PermissionsGroup_GroupPermission", Storage="_GroupPermissions", ThisKey="OrgId,GroupUID", OtherKey="OrgId,GroupUID")]
		public EntitySet<GroupPermission> GroupPermissions
		{
			get
			{
				return this._GroupPermissions;
			}
			set
			{
				this._GroupPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_PermissionsGroup", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test forces the first assignment through even when value equals the
				// current entity, so the reference is marked assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that a call back into this setter
						// finds no previous value and does nothing.
						this._Org.Entity = null;
						previousValue.PermissionsGroups.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.PermissionsGroups.Add(this);
						// Copies into the backing field only; children in GroupPermissions keep
						// their own OrgId copy and are not updated here.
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
		
		private void attach_PermissionsGroupsUsers(PermissionsGroupsUser entity)
		{
			this.SendPropertyChanging();
			// Runs the child's PermissionsGroup setter, which detaches it from any previous group
			// and copies this group's GroupUID into the child's key.
			entity.PermissionsGroup = this;
		}
		
		private void detach_PermissionsGroupsUsers(PermissionsGroupsUser entity)
		{
			this.SendPropertyChanging();
			entity.PermissionsGroup = null;
		}
		
		private void attach_GroupPermissions(GroupPermission entity)
		{
			this.SendPropertyChanging();
			// The GroupPermission setter copies both OrgId and GroupUID from this group,
			// overwriting the child's key values.
			entity.PermissionsGroup = this;
		}
		
		private void detach_GroupPermissions(GroupPermission entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference resets the child's OrgId and GroupUID to defaults and,
			// through DeleteOnNull on that association, marks the child for deletion on submit.
			entity.PermissionsGroup = null;
		}
	}
}
#pragma warning restore 1591
