/*
 * Maps a row of dbo.UserSlotPermissions, keyed by PermissionId, OrgId and UserName, and links it
 * to an Org and to a UserSlot matched on OrgId and UserName. It also holds a collection of
 * ComputedFolderPermissions and at most one ComputedUserSlotPermission, both matched on all three
 * key columns. The Org and UserSlot references own the key columns they cover: assigning either
 * copies its values into the backing fields. Once loaded or assigned, those references make the
 * OrgId and UserName setters throw. Every real change raises PropertyChanging before and
 * PropertyChanged after for LINQ to SQL tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotPermissions")]
	public class UserSlotPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PermissionId;
		
		private string _OrgId;
		
		private string _UserName;
		
		private System.Nullable<bool> _IsPermitted;
		
		private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
		
		private EntityRef<ComputedUserSlotPermission> _ComputedUserSlotPermissions;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		public UserSlotPermission()
		{
			this._ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(new Action<ComputedFolderPermission>(this.attach_ComputedFolderPermissions), new Action<ComputedFolderPermission>(this.detach_ComputedFolderPermissions));
			// A single reference rather than a set, because the association is declared unique:
			// each row has at most one ComputedUserSlotPermission.
			this._ComputedUserSlotPermissions = default(EntityRef<ComputedUserSlotPermission>);
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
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
				// PermissionId belongs to no foreign key here, so no reference guards it.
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
					// OrgId is part of both the Org key and the UserSlot key, so either reference
					// blocks direct edits.
					if ((this._Org.HasLoadedOrAssignedValue || this._UserSlot.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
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
					// UserName is only in the UserSlot key, so an assigned Org alone does not
					// block it.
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
				if ((this._IsPermitted != value))
				{
					this.SendPropertyChanging();
					this._IsPermitted = value;
					this.SendPropertyChanged("IsPermitted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlotPermission_ComputedFolderPermission", Storage="_ComputedFolderPermissions", ThisKey="PermissionId,OrgId,UserName", OtherKey="PermissionId,OrgId,UserName")]
		public EntitySet<ComputedFolderPermission> ComputedFolderPermissions
		{
			get
			{
				return this._ComputedFolderPermissions;
			}
			set
			{
				// Assign keeps the same set instance and swaps its contents, so the attach and
				// detach callbacks fire for each child that enters or leaves.
				this._ComputedFolderPermissions.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false puts the foreign key on the ComputedUserSlotPermission side, which is
		/// why this setter copies no key values into this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlotPermission_ComputedUserSlotPermission", Storage="_ComputedUserSlotPermissions", ThisKey="PermissionId,OrgId,UserName", OtherKey="PermissionId,OrgId,UserName", IsUnique=true, IsForeignKey=false)]
		public ComputedUserSlotPermission ComputedUserSlotPermissions
		{
			get
			{
				return this._ComputedUserSlotPermissions.Entity;
			}
			set
			{
				ComputedUserSlotPermission previousValue = this._ComputedUserSlotPermissions.Entity;
				// Runs on a real change or on the first assignment, so a new instance records even
				// an initial null.
				if (((previousValue != value) 
							|| (this._ComputedUserSlotPermissions.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ComputedUserSlotPermissions.Entity = null;
						// The old child's back reference is cleared directly, since the other side
						// holds a single reference rather than a collection.
						previousValue.UserSlotPermission = null;
					}
					this._ComputedUserSlotPermissions.Entity = value;
					if ((value != null))
					{
						// Points the new child back at this row; this row's keys stay untouched
						// because it is the principal side.
						value.UserSlotPermission = this;
					}
					this.SendPropertyChanged("ComputedUserSlotPermissions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserSlotPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// Entity is nulled before Remove so that a call back into this setter from
						// the removal finds no previous value and returns.
						previousValue.UserSlotPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.UserSlotPermissions.Add(this);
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
		/// DeleteOnNull: setting UserSlot to null marks this row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotPermission", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserSlotPermissions.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotPermissions.Add(this);
						// Overwrites both key parts, and the later assignment wins: a slot with
						// OrgId "a" and UserName "b" sets _OrgId to "a" even if Org was earlier
						// set to an Org with a different OrgId.
						this._OrgId = value.OrgId;
						this._UserName = value.UserName;
					}
					else
					{
						this._OrgId = default(string);
						// Clearing the slot resets UserName and also OrgId, even when an Org is
						// still assigned.
						this._UserName = default(string);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			// Runs the child's UserSlotPermission setter, pointing it at this row when it joins
			// the collection.
			entity.UserSlotPermission = this;
		}
		
		private void detach_ComputedFolderPermissions(ComputedFolderPermission entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back reference when it leaves the collection.
			entity.UserSlotPermission = null;
		}
	}
}
#pragma warning restore 1591
