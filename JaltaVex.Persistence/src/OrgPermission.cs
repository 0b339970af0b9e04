/*
 * Maps a row of dbo.OrgPermissions, keyed by PermissionId and OrgId, and links it to its Org and
 * to two child collections. The collections, ComputedFolderPermissions and
 * ComputedUserSlotPermissions, are matched on those same two columns. Setters raise
 * PropertyChanging before and PropertyChanged after each real change so LINQ to SQL can track
 * edits. The Org reference owns OrgId: assigning Org copies its key, and once Org is loaded or
 * assigned the OrgId setter refuses changes. Adding a child to either collection sets its
 * OrgPermission reference through the attach callbacks, and removing one clears it through the
 * detach callbacks.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgPermissions")]
	public class OrgPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PermissionId;
		
		private string _OrgId;
		
		private System.Nullable<bool> _IsPermitted;
		
		private bool _IsLocked;
		
		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
		
		private EntitySet<ComputedUserSlotPermission> _ComputedUserSlotPermissions;
		
		private EntityRef<Org> _Org;
		
		public OrgPermission()
		{
			// The set is built with callbacks that EntitySet invokes on each Add and Remove,
			// keeping each child's back reference in line with its membership here.
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			this._ComputedUserSlotPermissions = new EntitySet<ComputedUserSlotPermission>(new Action<ComputedUserSlotPermission>(this.attach_ComputedUserSlotPermissions), new Action<ComputedUserSlotPermission>(this.detach_ComputedUserSlotPermissions));
			this._Org = default(EntityRef<Org>);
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
					// A direct edit could leave OrgId disagreeing with the loaded Org; assign the
					// Org property to change it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPermitted", DbType="Bit")]
		public System.Nullable<bool> IsPermitted
		{
			get
			{
				return this._IsPermitted;
			}
			set
			{
				// Nullable comparison, so null, true and false are three separate states and each
				// switch between them raises events.
				if ((this._IsPermitted != value))
				{
					this.SendPropertyChanging();
					this._IsPermitted = value;
					this.SendPropertyChanged("IsPermitted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit NOT NULL")]
		public bool IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				// A non-null bit, so unlike IsPermitted it holds only true or false, starting as
				// false on a new object.
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPermission_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="PermissionId,OrgId", OtherKey="PermissionId,OrgId")]
		public EntitySet<ComputedFolderPermission> ComputedFolderPermissions
		{
			get
			{
				return this._ComputedFolderPermissions;
			}
			set
			{
				// Assign replaces the set's contents rather than the set instance, so the attach
				// and detach callbacks stay wired and fire for each child added or removed.
				this._ComputedFolderPermissions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPermission_ComputedUserSlotPermission", Storage="_ComputedUserSlotPermissions", ThisKey="PermissionId,OrgId", OtherKey="PermissionId,OrgId")]
		public EntitySet<ComputedUserSlotPermission> ComputedUserSlotPermissions
		{
			get
			{
				return this._ComputedUserSlotPermissions;
			}
			set
			{
				this._ComputedUserSlotPermissions.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting Org to null marks this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
				// current entity, such as null on a new instance, so the reference is marked
				// assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means any call back into this setter from
						// the removal sees a null previous value and returns without further work.
						this._Org.Entity = null;
						previousValue.OrgPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgPermissions.Add(this);
						// Assigned to the backing field because the OrgId property throws once
						// _Org holds a value.
						this._OrgId = value.OrgId;
					}
					else
					{
						// With no Org the key falls back to null; the reference still counts as
						// assigned, so the OrgId setter keeps refusing direct changes.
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
		
		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			// PropertyChanging is raised on this object first, then the child's OrgPermission
			// setter runs with this row as its new value.
			this.SendPropertyChanging();
			entity.OrgPermission = this;
		}
		
		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back reference as it leaves the collection, after announcing the
			// change on this object.
			entity.OrgPermission = null;
		}
		
		private void attach_ComputedUserSlotPermissions(ComputedUserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.OrgPermission = this;
		}
		
		private void detach_ComputedUserSlotPermissions(ComputedUserSlotPermission entity)
		{
			this.SendPropertyChanging();
			entity.OrgPermission = null;
		}
	}
}
#pragma warning restore 1591
