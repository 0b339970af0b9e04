/*
 * Maps one row of dbo.StudyDictatedAudio for LINQ to SQL, describing a stored file by FileID and
 * FileExtention along with draft and date fields. Scalar setters raise PropertyChanging and
 * PropertyChanged only when the value differs. The two foreign keys, StudyDBID and LastUpdatedBy,
 * are each tied to an EntityRef. Assigning Study or User adds this object to that entity's
 * StudyDictatedAudios collection and copies its key into the column, while the raw key setters
 * refuse changes once the reference is loaded or assigned.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyDictatedAudio")]
	public class StudyDictatedAudio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _UID;
		
		private System.Nullable<long> _StudyDBID;
		
		private string _LastUpdatedBy;
		
		private System.Nullable<System.DateTime> _DateLastUpdated;
		
		private string _FileID;
		
		private string _FileExtention;
		
		private System.Nullable<System.DateTime> _DateCreated;
		
		private System.Nullable<bool> _IsDraft;
		
		private EntityRef<User> _User;
		
		private EntityRef<Study> _Study;

		/// <summary>
		/// Both references start unloaded, so the first assignment to User or Study is applied even
		/// if it assigns null.
		/// </summary>
		public StudyDictatedAudio()
		{
			this._User = default(EntityRef<User>);
			this._Study = default(EntityRef<Study>);
		}

		/// <summary>
		/// Primary key from the database identity; AutoSync.OnInsert reads it back only after an
		/// insert, so before that it holds whatever was set, which is 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt")]
		public System.Nullable<long> StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Changing the key after Study is loaded or assigned throws; assign Study
					// instead, which writes _StudyDBID directly.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="VarChar(100)")]
		public string LastUpdatedBy
		{
			get
			{
				return this._LastUpdatedBy;
			}
			set
			{
				if ((this._LastUpdatedBy != value))
				{
					// LastUpdatedBy is the foreign key to User.UserName, so the same rule applies:
					// once User is loaded or assigned, change it through the User property.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastUpdated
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

		/// <summary>
		/// Mapped NOT NULL with CanBeNull=false, as is FileExtention, so the database column does
		/// not accept null for either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExtention", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string FileExtention
		{
			get
			{
				return this._FileExtention;
			}
			set
			{
				if ((this._FileExtention != value))
				{
					this.SendPropertyChanging();
					this._FileExtention = value;
					this.SendPropertyChanged("FileExtention");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDraft", DbType="Bit")]
		public System.Nullable<bool> IsDraft
		{
			get
			{
				return this._IsDraft;
			}
			set
			{
				// The lifted comparison on bool? treats null, false and true as three distinct
				// values, so setting false on a null field raises both events.
				if ((this._IsDraft != value))
				{
					this.SendPropertyChanging();
					this._IsDraft = value;
					this.SendPropertyChanged("IsDraft");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyDictatedAudio", Storage="_User", ThisKey="LastUpdatedBy", OtherKey="UserName", IsForeignKey=true)]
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
					// The field is cleared before removing from the old user's collection, so a
					// call back into this setter from that side finds nothing to undo.
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.StudyDictatedAudios.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// Keeps the column matched to the reference. For example, assigning a User
						// whose UserName is "reader" sets LastUpdatedBy to "reader", and assigning
						// null afterwards clears it.
						value.StudyDictatedAudios.Add(this);
						this._LastUpdatedBy = value.UserName;
					}
					else
					{
						this._LastUpdatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyDictatedAudio", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.StudyDictatedAudios.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						// Same fix-up for Study: this audio joins the study's collection and
						// StudyDBID takes the study's key, for example 42. Assigning null resets
						// it to a null long?.
						value.StudyDictatedAudios.Add(this);
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name arguments, so handlers are told only that this object is
		/// about to change.
		/// </summary>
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
		/// Single shared instance used for every PropertyChanging event raised by this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used in LINQ expressions only")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
