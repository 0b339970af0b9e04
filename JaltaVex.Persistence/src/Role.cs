/*
 * Maps rows of dbo.Roles to an object that tells listeners about column changes and keeps two
 * child collections in step with each child's Role reference. Each property setter does nothing
 * when the new value equals the old one. Otherwise it runs the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged, and runs the partial Changed hook.
 * The constructor gives both EntitySets attach and detach callbacks, so adding or removing a child
 * rewires that child's Role. RoleName, not RoleId, is the mapped primary key, and both
 * associations join on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Roles")]
	public partial class Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RoleId;
		
		private string _RoleName;
		
		private int _Level;
		
		private EntitySet<OrgWorklistRole> _OrgWorklistRoles;
		
		private EntitySet<UserSlot> _UserSlots;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnRoleIdChanging(long value);
		partial void OnRoleIdChanged();
		partial void OnRoleNameChanging(string value);
		partial void OnRoleNameChanged();
		partial void OnLevelChanging(int value);
		partial void OnLevelChanged();
		#endregion

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Role()
		{
			// The callbacks are wired here, before OnCreated runs, so every child added later,
			// even by a partial OnCreated, gets its back-reference set.
			this._OrgWorklistRoles = new EntitySet<OrgWorklistRole>(new Action<OrgWorklistRole>(this.attach_OrgWorklistRoles), new Action<OrgWorklistRole>(this.detach_OrgWorklistRoles));
			this._UserSlots = new EntitySet<UserSlot>(new Action<UserSlot>(this.attach_UserSlots), new Action<UserSlot>(this.detach_UserSlots));
			OnCreated();
		}
		

		/// <summary>
		/// AutoSync.Always makes LINQ to SQL copy the database-generated value back into _RoleId
		/// after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				// Skipping equal values keeps the change tracker from seeing a change.
				// PropertyChanging fires before the field write so the original value can still be
				// captured.
				if ((this._RoleId != value))
				{
					this.OnRoleIdChanging(value);
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
					this.OnRoleIdChanged();
				}
			}
		}
		

		/// <summary>
		/// This is the primary key, and both associations below match it against their children's
		/// RoleName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnRoleNameChanging(value);
					this.SendPropertyChanging();
					this._RoleName = value;
					this.SendPropertyChanged("RoleName");
					this.OnRoleNameChanged();
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Level]", Storage="_Level", DbType="Int NOT NULL")]
		public int Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				if ((this._Level != value))
				{
					this.OnLevelChanging(value);
					this.SendPropertyChanging();
					this._Level = value;
					this.SendPropertyChanged("Level");
					this.OnLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_OrgWorklistRole", Storage="_OrgWorklistRoles", ThisKey="RoleName", OtherKey="RoleName")]
		public EntitySet<OrgWorklistRole> OrgWorklistRoles
		{
			get
			{
				return this._OrgWorklistRoles;
			}
			set
			{
				// Assign replaces the set's contents with the given items, which runs detach for
				// each removed child and attach for each added one.
				this._OrgWorklistRoles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_UserSlot", Storage="_UserSlots", ThisKey="RoleName", OtherKey="RoleName")]
		public EntitySet<UserSlot> UserSlots
		{
			get
			{
				return this._UserSlots;
			}
			set
			{
				this._UserSlots.Assign(value);
			}
		}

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
		
		/// <summary>
		/// Raises PropertyChanging on the role first, then points the child back at this role so
		/// both ends of the link agree.
		/// </summary>
		private void attach_OrgWorklistRoles(OrgWorklistRole entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set; clearing its Role reference keeps the two sides
		/// consistent.
		/// </summary>
		private void detach_OrgWorklistRoles(OrgWorklistRole entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		private void attach_UserSlots(UserSlot entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_UserSlots(UserSlot entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
	}
}
#pragma warning restore 1591
