/*
 * Maps a row of dbo.PermissionsGroupsUsers that places one user, by UserName, in one permissions
 * group, by GroupUID; the pair forms the primary key. Each key column is owned by one reference:
 * PermissionsGroup supplies GroupUID and User supplies UserName. Once a reference is loaded or
 * assigned, its key column can change only through that reference. Both reference setters keep the
 * parents' PermissionsGroupsUsers collections in step and raise change events for LINQ to SQL
 * tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PermissionsGroupsUsers")]
	public class PermissionsGroupsUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _GroupUID;
		
		private string _UserName;
		
		private EntityRef<PermissionsGroup> _PermissionsGroup;
		
		private EntityRef<User> _User;
		
		public PermissionsGroupsUser()
		{
			this._PermissionsGroup = default(EntityRef<PermissionsGroup>);
			this._User = default(EntityRef<User>);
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
					// Direct changes are refused once PermissionsGroup is loaded or assigned, so
					// GroupUID cannot drift from the referenced group.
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
					// Same rule for UserName against the User reference.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PermissionsGroup_PermissionsGroupsUser", Storage="_PermissionsGroup", ThisKey="GroupUID", OtherKey="GroupUID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public PermissionsGroup PermissionsGroup
		{
			get
			{
				return this._PermissionsGroup.Entity;
			}
			set
			{
				PermissionsGroup previousValue = this._PermissionsGroup.Entity;
				// Passes on a real change, or on the first assignment even when the value matches,
				// so the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._PermissionsGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity first matters: Remove runs
						// PermissionsGroup.detach_PermissionsGroupsUsers, which sets this property
						// to null again, and with Entity already null that nested call sees no
						// change and returns.
						this._PermissionsGroup.Entity = null;
						previousValue.PermissionsGroupsUsers.Remove(this);
					}
					this._PermissionsGroup.Entity = value;
					if ((value != null))
					{
						// Add runs attach_PermissionsGroupsUsers, which assigns this same group
						// back; Entity already equals it, so the nested call does nothing.
						value.PermissionsGroupsUsers.Add(this);
						this._GroupUID = value.GroupUID;
					}
					else
					{
						this._GroupUID = default(System.Guid);
					}
					this.SendPropertyChanged("PermissionsGroup");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull: setting User to null marks this membership row for deletion on submit, as
		/// with PermissionsGroup.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PermissionsGroupsUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.PermissionsGroupsUsers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.PermissionsGroupsUsers.Add(this);
						// The backing field is written directly because the UserName setter now
						// throws, since _User is assigned.
						this._UserName = value.UserName;
					}
					else
					{
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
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
	}
}
#pragma warning restore 1591
