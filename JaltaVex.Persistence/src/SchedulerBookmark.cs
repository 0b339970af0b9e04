/*
 * Maps one row of dbo.SchedulerBookmarks for LINQ to SQL: a named binary payload stored per
 * organisation and user. The primary key is OrgID, UserName and Name together, and the first two
 * also act as foreign keys to the Org and User entities. Each setter skips unchanged values and
 * brackets the write with PropertyChanging and PropertyChanged so a DataContext can track edits.
 * Assigning the User or Org reference writes the matching key column and adds this bookmark to
 * that entity's SchedulerBookmarks collection. From then on that key column can no longer be
 * changed directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SchedulerBookmarks")]
	public class SchedulerBookmark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgID;
		
		private string _UserName;
		
		private string _Name;
		
		private System.Data.Linq.Binary _Data;
		
		private EntityRef<User> _User;
		
		private EntityRef<Org> _Org;
		
		public SchedulerBookmark()
		{
			this._User = default(EntityRef<User>);
			this._Org = default(EntityRef<Org>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OrgID
		{
			get
			{
				return this._OrgID;
			}
			set
			{
				if ((this._OrgID != value))
				{
					// OrgID is both part of the primary key and the Org foreign key, so a new
					// value is accepted only while the Org reference is still unloaded and
					// unassigned; otherwise ForeignKeyReferenceAlreadyHasValueException is thrown.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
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
					// Same rule for the User foreign key: after User is loaded or assigned, the
					// user can only be changed through the User property.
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
		
		/// <summary>
		/// Name completes the three-part key, so two bookmarks for the same org and user must
		/// differ here; the column allows at most 24 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(24) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		/// <summary>
		/// UpdateCheck.Never keeps this large binary column out of the optimistic concurrency
		/// comparison on update, so only the other columns are matched against their original
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_SchedulerBookmark", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// Assigning the user already held is a no-op, but assigning null to a reference
				// never loaded still runs, marking it assigned and clearing UserName.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old user's collection drops this
						// bookmark, so a callback that re-enters this setter with null finds
						// nothing to undo and stops at the guard.
						this._User.Entity = null;
						previousValue.SchedulerBookmarks.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.SchedulerBookmarks.Add(this);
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
		
		/// <summary>
		/// ThisKey names OrgID on this class while OtherKey names OrgId on Org, so the setter below
		/// reads value.OrgId when filling the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_SchedulerBookmark", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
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
						// The old org loses this bookmark from its collection before the new org
						// gains it, so the bookmark is never listed under two orgs at once.
						previousValue.SchedulerBookmarks.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.SchedulerBookmarks.Add(this);
						this._OrgID = value.OrgId;
					}
					else
					{
						this._OrgID = default(string);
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
	}
}
