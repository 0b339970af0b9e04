/*
 * Maps one row of a study-thread membership table, keyed by study OUID, user name and org id, to
 * an object that LINQ to SQL can track and update. Three scalar key columns are each tied to a
 * foreign-key association (Org, User, OrgStudyOUID), and the association setters keep the key
 * fields and the other side's StudyThreadUsers collection in step. Every setter raises
 * PropertyChanging before writing a field and PropertyChanged after, so a change tracker sees each
 * edit. Once an association is loaded or assigned, its key columns can no longer be set directly;
 * callers must go through the association property instead.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Data;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// The three IsPrimaryKey columns together form a composite key, so a row is unique per study,
	/// user and org.
	/// </summary>
	[Table(Name="dbo.StudyThreadUsers")]
	public class StudyThreadUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty name is raised before every change, because the
		/// changing notification here never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _StudyOUID;
		private string _UserName;
		private string _OrgId;
		private bool _IsSubscribed;
		private System.Nullable<System.DateTime> _FirstTimeViewed;
		private System.Nullable<System.DateTime> _LastTimeOpened;
		private bool _Member;
		private EntityRef<Org> _Org;
		private EntityRef<User> _User;
		private EntityRef<OrgStudyOUID> _OrgStudyOUID;
		/// <summary>
		/// Each reference starts unloaded, so HasLoadedOrAssignedValue is false until the data
		/// context loads it or a setter assigns it.
		/// </summary>
		public StudyThreadUser()
		{
			this._Org = default(EntityRef<Org>);
			this._User = default(EntityRef<User>);
			this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
		}
		[Column(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string StudyOUID
		{
			get
			{
				return this._StudyOUID;
			}
			set
			{
				if ((this._StudyOUID != value))
				{
					// Once the OrgStudyOUID reference is loaded or assigned, changing the key here
					// throws; set OrgStudyOUID instead so key and reference cannot disagree.
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyOUID = value;
					this.SendPropertyChanged("StudyOUID");
				}
			}
		}
		[Column(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		[Column(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// OrgId belongs to two associations, Org and the composite OrgStudyOUID key,
					// so either one being loaded or assigned blocks a direct change.
					if (this._Org.HasLoadedOrAssignedValue || this._OrgStudyOUID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		[Column(Storage="_IsSubscribed", DbType="Bit NOT NULL")]
		public bool IsSubscribed
		{
			get
			{
				return this._IsSubscribed;
			}
			set
			{
				if ((this._IsSubscribed != value))
				{
					this.SendPropertyChanging();
					this._IsSubscribed = value;
					this.SendPropertyChanged("IsSubscribed");
				}
			}
		}
		[Column(Storage="_FirstTimeViewed", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstTimeViewed
		{
			get
			{
				return this._FirstTimeViewed;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so assigning null over null
				// raises no events.
				if ((this._FirstTimeViewed != value))
				{
					this.SendPropertyChanging();
					this._FirstTimeViewed = value;
					this.SendPropertyChanged("FirstTimeViewed");
				}
			}
		}
		[Column(Storage="_LastTimeOpened", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastTimeOpened
		{
			get
			{
				return this._LastTimeOpened;
			}
			set
			{
				if ((this._LastTimeOpened != value))
				{
					this.SendPropertyChanging();
					this._LastTimeOpened = value;
					this.SendPropertyChanged("LastTimeOpened");
				}
			}
		}
		[Column(Storage="_Member", DbType="Bit NOT NULL")]
		public bool Member
		{
			get
			{
				return this._Member;
			}
			set
			{
				if ((this._Member != value))
				{
					this.SendPropertyChanging();
					this._Member = value;
					this.SendPropertyChanged("Member");
				}
			}
		}
		[Association(Name="Org_StudyThreadUser", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded, so assigning null to an unloaded reference still clears OrgId.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated,
						// so it no longer points at the old parent while that collection changes.
						this._Org.Entity = null;
						previousValue.StudyThreadUsers.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyThreadUsers.Add(this);
						// Writes the backing field rather than the OrgId property, whose setter
						// would throw now that the reference is assigned; no OrgId change event is
						// raised.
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
		[Association(Name="User_StudyThreadUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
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
						previousValue.StudyThreadUsers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.StudyThreadUsers.Add(this);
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
		/// With DeleteOnNull, setting this reference to null marks the row for deletion on submit
		/// rather than leaving an orphan; the database also cascades deletes from the parent.
		/// </summary>
		[Association(Name="OrgStudyOUID_StudyThreadUser", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public OrgStudyOUID OrgStudyOUID
		{
			get
			{
				return this._OrgStudyOUID.Entity;
			}
			set
			{
				OrgStudyOUID previousValue = this._OrgStudyOUID.Entity;
				if (((previousValue != value) 
							|| (this._OrgStudyOUID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgStudyOUID.Entity = null;
						previousValue.StudyThreadUsers.Remove(this);
					}
					this._OrgStudyOUID.Entity = value;
					if ((value != null))
					{
						value.StudyThreadUsers.Add(this);
						// Both halves of the composite key are copied from the parent, so this
						// also overwrites OrgId.
						this._StudyOUID = value.StudyOUID;
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing the reference empties both key parts.
						this._StudyOUID = default(string);
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("OrgStudyOUID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so a listener such as the data context's change tracker
		/// can record original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh argument object carries the property name; association setters pass the
		/// association's name, not the key columns they change.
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
