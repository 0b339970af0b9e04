/*
 * Maps one row of dbo.GroupPermissions, keyed by PermissionId, OrgId and GroupUID, to an object
 * whose setters report each real change to LINQ to SQL change tracking through PropertyChanging
 * and PropertyChanged. The row hangs under both an Org and a PermissionsGroup. Assigning either
 * reference copies that parent's key values into OrgId and GroupUID and keeps the parent's
 * GroupPermissions collection in step. Once a reference is loaded or assigned, the OrgId and
 * GroupUID setters refuse direct changes. IsPermitted is the only column outside the key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GroupPermissions")]
	public class GroupPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every raise of PropertyChanging; the empty name signals that the object is
		/// about to change without saying which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PermissionId;
		
		private string _OrgId;
		
		private System.Guid _GroupUID;
		
		private System.Nullable<bool> _IsPermitted;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<PermissionsGroup> _PermissionsGroup;
		
		public GroupPermission()
		{
			this._Org = default(EntityRef<Org>);
			this._PermissionsGroup = default(EntityRef<PermissionsGroup>);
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
				// Equal values return early, so nothing is recorded and no event fires.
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
					// OrgId is part of the join key of both associations, so either reference
					// being loaded or assigned blocks a direct edit; change Org or
					// PermissionsGroup instead, which write _OrgId themselves.
					if ((this._Org.HasLoadedOrAssignedValue || this._PermissionsGroup.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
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
				if ((this._GroupUID != value))
				{
					// Only the PermissionsGroup association uses GroupUID, so an assigned Org
					// alone does not block this setter.
					if (this._PermissionsGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupUID = value;
					this.SendPropertyChanged("GroupUID");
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
				// Nullable comparison: null, true and false are three distinct stored states, so
				// going from null to false counts as a change.
				if ((this._IsPermitted != value))
				{
					this.SendPropertyChanging();
					this._IsPermitted = value;
					this.SendPropertyChanged("IsPermitted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_GroupPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the first assignment through even when value equals the
				// current entity, for example null on a new object, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that any call back into this setter
						// during removal sees no previous value and does nothing.
						this._Org.Entity = null;
						previousValue.GroupPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.GroupPermissions.Add(this);
						// Writes the backing field, not the OrgId property, because the property
						// would throw now that _Org holds an assigned value.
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
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when the reference is set to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PermissionsGroup_GroupPermission", Storage="_PermissionsGroup", ThisKey="OrgId,GroupUID", OtherKey="OrgId,GroupUID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public PermissionsGroup PermissionsGroup
		{
			get
			{
				return this._PermissionsGroup.Entity;
			}
			set
			{
				PermissionsGroup previousValue = this._PermissionsGroup.Entity;
				if (((previousValue != value) 
							|| (this._PermissionsGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PermissionsGroup.Entity = null;
						// Remove runs PermissionsGroup.detach_GroupPermissions, which sets this
						// property to null; with _PermissionsGroup.Entity already null and the
						// reference marked assigned, that nested call passes neither test and
						// returns.
						previousValue.GroupPermissions.Remove(this);
					}
					this._PermissionsGroup.Entity = value;
					if ((value != null))
					{
						// Add runs attach_GroupPermissions, which assigns this same group back;
						// Entity already equals it, so the nested call stops at the first test.
						value.GroupPermissions.Add(this);
						// Both key parts are copied, so a group with OrgId "x" overwrites whatever
						// OrgId an earlier Org assignment left in _OrgId.
						this._OrgId = value.OrgId;
						this._GroupUID = value.GroupUID;
					}
					else
					{
						this._OrgId = default(string);
						this._GroupUID = default(System.Guid);
					}
					this.SendPropertyChanged("PermissionsGroup");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write so a tracker can note the object as changing before its
		/// values move.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built per call so it can carry the
		/// property's name.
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
