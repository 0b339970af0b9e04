/*
 * Maps each row of dbo.ComputedUserSlotPermissions to a LINQ to SQL entity keyed by PermissionId,
 * UserName and OrgId. Queries fill the private fields through their Storage names, and the column
 * properties only read them. Writes happen solely through the four association setters, which swap
 * the related entity, keep the other side in step, copy its key values into the shared fields, and
 * raise changing and changed events around the swap.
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
	/// Every column is marked UpdateCheck.Never, so none of them is compared to detect update
	/// conflicts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ComputedUserSlotPermissions")]
	public class ComputedUserSlotPermission : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging call, so the event does not name the property about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Written by the UserSlotPermission and OrgPermission setters, and by queries.
		/// </summary>
		private string _PermissionId;
		
		/// <summary>
		/// Written by the UserSlot and UserSlotPermission setters, and by queries.
		/// </summary>
		private string _UserName;
		
		/// <summary>
		/// All four association setters write this field, so the latest assignment wins. For
		/// example, setting Org to an entity with OrgId "A" and then OrgPermission to one with
		/// OrgId "B" leaves "B" here while Org still returns the first entity.
		/// </summary>
		private string _OrgId;
		
		private System.Nullable<bool> _IsPermitted;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<UserSlotPermission> _UserSlotPermission;
		
		private EntityRef<OrgPermission> _OrgPermission;
		
		/// <summary>
		/// Default EntityRefs report HasLoadedOrAssignedValue as false, which lets the first
		/// assignment of each association run even when it is null.
		/// </summary>
		public ComputedUserSlotPermission()
		{
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
			this._UserSlotPermission = default(EntityRef<UserSlotPermission>);
			this._OrgPermission = default(EntityRef<OrgPermission>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermissionId", DbType="VarChar(50)", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string PermissionId
		{
			get
			{
				return this._PermissionId;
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
		/// Nullable so that a null Bit column can be represented; no code in this class changes it
		/// after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPermitted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsPermitted
		{
			get
			{
				return this._IsPermitted;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ComputedUserSlotPermission", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body runs when the reference differs or nothing has yet been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The back-reference is cleared before the Remove call, so during it this
						// object no longer points at the old Org.
						this._Org.Entity = null;
						previousValue.ComputedUserSlotPermissions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ComputedUserSlotPermissions.Add(this);
						// The key is written to the field directly, so the only changed event is
						// the one for "Org".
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
		/// Two-part link; OrgId and UserName are copied or cleared together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_ComputedUserSlotPermission", Storage="_UserSlot", ThisKey="OrgId,UserName", OtherKey="OrgId,UserName", IsForeignKey=true)]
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
						previousValue.ComputedUserSlotPermissions.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.ComputedUserSlotPermissions.Add(this);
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
		/// One-to-one link: the other side holds a single ComputedUserSlotPermissions reference,
		/// which is set or nulled rather than being added to or removed from a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlotPermission_ComputedUserSlotPermission", Storage="_UserSlotPermission", ThisKey="PermissionId,OrgId,UserName", OtherKey="PermissionId,OrgId,UserName", IsForeignKey=true)]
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
						previousValue.ComputedUserSlotPermissions = null;
					}
					this._UserSlotPermission.Entity = value;
					if ((value != null))
					{
						value.ComputedUserSlotPermissions = this;
						// Copies all three key parts, overwriting values left by the other
						// setters.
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
		/// Clearing this link sets PermissionId and OrgId to null but leaves UserName.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPermission_ComputedUserSlotPermission", Storage="_OrgPermission", ThisKey="PermissionId,OrgId", OtherKey="PermissionId,OrgId", IsForeignKey=true)]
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
						previousValue.ComputedUserSlotPermissions.Remove(this);
					}
					this._OrgPermission.Entity = value;
					if ((value != null))
					{
						value.ComputedUserSlotPermissions.Add(this);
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments for each call so that handlers see the given name.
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
