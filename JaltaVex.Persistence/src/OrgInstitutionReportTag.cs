/*
 * Maps one row of dbo.OrgInstitutionReportTags to an object that LINQ to SQL can track: a Name and
 * Text pair tied to an institution, with creator and last-updater user names and timestamps. Every
 * setter raises PropertyChanging before it writes its field and PropertyChanged after, so a
 * DataContext can notice edits. Three foreign-key strings each pair with an EntityRef:
 * InstitutionID with OrgInstitution, CreatedBy with User, and UpdatedBy with User1. Once a
 * reference has been loaded or assigned, its key can only change through the reference setter.
 * That setter keeps the key, the reference and the other side's collection in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgInstitutionReportTags")]
	public class OrgInstitutionReportTag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _InstitutionID;
		
		private string _CreatedBy;
		
		private System.DateTime _DateCreated;
		
		private string _UpdatedBy;
		
		private System.DateTime _DateLastUpdated;
		
		private string _Name;
		
		private string _Text;
		
		/// <summary>
		/// Each EntityRef holds the related row for one foreign key. Its HasLoadedOrAssignedValue
		/// flag decides whether the matching key setter may still be used.
		/// </summary>
		private EntityRef<OrgInstitution> _OrgInstitution;
		
		private EntityRef<User> _User;
		
		private EntityRef<User> _User1;
		

		/// <summary>
		/// A default EntityRef is neither loaded nor assigned, so right after construction all
		/// three key properties can be set directly.
		/// </summary>
		public OrgInstitutionReportTag()
		{
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
		}
		
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync.OnInsert reads the new
		/// value back into the object, so a new tag shows 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InstitutionID
		{
			get
			{
				return this._InstitutionID;
			}
			set
			{
				if ((this._InstitutionID != value))
				{
					// Changing the key while the OrgInstitution reference is loaded or assigned
					// would leave the two out of step, so it throws instead. After that point,
					// change the institution through the OrgInstitution property.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InstitutionID = value;
					this.SendPropertyChanged("InstitutionID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					// CreatedBy is the key for the User reference, so the same rule applies: once
					// User is loaded or assigned, set User rather than CreatedBy.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and nothing here sets a value, so the caller must set it before
		/// insert. default(DateTime) is year 1, which is below the lowest value SQL Server's
		/// DateTime type accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					// UpdatedBy is the key for User1, not User, so the creator and the last
					// updater are tracked by two separate references to the same user table.
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastUpdated", DbType="DateTime NOT NULL")]
		public System.DateTime DateLastUpdated
		{
			get
			{
				return this._DateLastUpdated;
			}
			set
			{
				if ((this._DateLastUpdated != value))
				{
					this.SendPropertyChanging();
					this._DateLastUpdated = value;
					this.SendPropertyChanged("DateLastUpdated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgInstitutionReportTag", Storage="_OrgInstitution", ThisKey="InstitutionID", OtherKey="ID", IsForeignKey=true)]
		public OrgInstitution OrgInstitution
		{
			get
			{
				return this._OrgInstitution.Entity;
			}
			set
			{
				OrgInstitution previousValue = this._OrgInstitution.Entity;
				// The second test lets a first assignment run even when the value is unchanged.
				// For example, assigning null to a new tag still sets InstitutionID to null and
				// marks the reference as assigned, and after that InstitutionID can no longer be
				// set directly.
				if (((previousValue != value) 
							|| (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before calling Remove means that if the removal
						// sets this property back to null, the re-entered setter finds null equals
						// null on an assigned reference and returns without doing anything.
						this._OrgInstitution.Entity = null;
						previousValue.OrgInstitutionReportTags.Remove(this);
					}
					// The new entity is stored before Add, so a call from Add that assigns this
					// same institution back finds it unchanged and does nothing.
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.OrgInstitutionReportTags.Add(this);
						// The private field is written directly because the InstitutionID setter
						// would now throw, the reference being assigned.
						this._InstitutionID = value.ID;
					}
					else
					{
						// Clearing the reference also clears the key to null, which the NOT NULL
						// column will not accept on submit unless another institution is assigned
						// first.
						this._InstitutionID = default(string);
					}
					this.SendPropertyChanged("OrgInstitution");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgInstitutionReportTag", Storage="_User", ThisKey="CreatedBy", OtherKey="UserName", IsForeignKey=true)]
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
						previousValue.OrgInstitutionReportTags.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.OrgInstitutionReportTags.Add(this);
						// The creator's UserName becomes CreatedBy. For a user named "alice",
						// CreatedBy becomes "alice", and a later null assignment sets it to null.
						this._CreatedBy = value.UserName;
					}
					else
					{
						this._CreatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_OrgInstitutionReportTag1", Storage="_User1", ThisKey="UpdatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User1
		{
			get
			{
				return this._User1.Entity;
			}
			set
			{
				User previousValue = this._User1.Entity;
				if (((previousValue != value) 
							|| (this._User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User1.Entity = null;
						// User1 uses the OrgInstitutionReportTags1 collection on User, keeping
						// updater links apart from the creator links held in
						// OrgInstitutionReportTags.
						previousValue.OrgInstitutionReportTags1.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.OrgInstitutionReportTags1.Add(this);
						this._UpdatedBy = value.UserName;
					}
					else
					{
						this._UpdatedBy = default(string);
					}
					this.SendPropertyChanged("User1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write, so that a listener such as a change tracker sees the
		/// object while it still holds its old values.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		/// <summary>
		/// Creates a new args object for each call because it carries the property's name. It does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
