/*
 * Maps one row of dbo.UserCachedViewerStates for LINQ to SQL. The row is keyed by a
 * database-generated UID and holds a compressed binary payload plus a timestamp, an anonymization
 * flag and a nullable JwtExpiryTime. It points to a User by UserName and to a Study by StudyDBID.
 * Both foreign keys are mirrored by entity references whose setters copy the parent's key into the
 * raw field and keep the parent's UserCachedViewerStates collection in step. Every setter raises
 * PropertyChanging before writing and PropertyChanged after, with partial hooks around the write.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserCachedViewerStates")]
	public partial class UserCachedViewerState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _UserName;
		
		private long _StudyDBID;
		
		private System.Nullable<System.DateTime> _TimeStamp;
		
		private bool _IsAnonymized;
		
		private System.Data.Linq.Binary _CompressedViewerStateJSON;
		
		private System.Nullable<long> _JwtExpiryTime;

		private EntityRef<User> _User;

		private EntityRef<Study> _Study;

		public UserCachedViewerState()
		{
			this._User = default(EntityRef<User>);
			this._Study = default(EntityRef<Study>);
			OnCreated();
		}
		
		/// <summary>
		/// The identity column is filled by the database; with AutoSync.OnInsert, any value set
		/// before insert is replaced by the generated one read back after the insert.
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
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					// Once the User reference is loaded or assigned, changing UserName directly
					// throws, so the key cannot drift from the referenced user; reassign User
					// instead.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL")]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					// Same guard as UserName: once Study is loaded or assigned, move the row to
					// another study through the Study property.
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStudyDBIDChanging(value);
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
					this.OnStudyDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.OnTimeStampChanging(value);
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
					this.OnTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAnonymized", DbType="Bit NOT NULL")]
		public bool IsAnonymized
		{
			get
			{
				return this._IsAnonymized;
			}
			set
			{
				if ((this._IsAnonymized != value))
				{
					this.OnIsAnonymizedChanging(value);
					this.SendPropertyChanging();
					this._IsAnonymized = value;
					this.SendPropertyChanged("IsAnonymized");
					this.OnIsAnonymizedChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic concurrency
		/// comparison when an update is submitted, so only the other columns decide whether the row
		/// changed underneath.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedViewerStateJSON", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedViewerStateJSON
		{
			get
			{
				return this._CompressedViewerStateJSON;
			}
			set
			{
				if ((this._CompressedViewerStateJSON != value))
				{
					this.OnCompressedViewerStateJSONChanging(value);
					this.SendPropertyChanging();
					this._CompressedViewerStateJSON = value;
					this.SendPropertyChanged("CompressedViewerStateJSON");
					this.OnCompressedViewerStateJSONChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JwtExpiryTime", DbType="BigInt")]
		public System.Nullable<long> JwtExpiryTime
		{
			get
			{
				return this._JwtExpiryTime;
			}
			set
			{
				if ((this._JwtExpiryTime != value))
				{
					this.OnJwtExpiryTimeChanging(value);
					this.SendPropertyChanging();
					this._JwtExpiryTime = value;
					this.SendPropertyChanged("JwtExpiryTime");
					this.OnJwtExpiryTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Links UserName here to User.UserName; without DeleteOnNull, clearing this reference only
		/// clears the key and does not delete the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserCachedViewerState", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// The second condition lets the first assignment proceed even when the value
				// matches, so an unloaded reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is detached first, then this row is taken out of the old
					// user's collection, so both sides of the link change together.
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.UserCachedViewerStates.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.UserCachedViewerStates.Add(this);
						// The raw field is written directly, skipping the guarded UserName setter;
						// for example, a user named "a" sets _UserName to "a".
						this._UserName = value.UserName;
					}
					else
					{
						// Clearing the user sets the key to null, and only the "User" change is
						// announced, not "UserName".
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		/// <summary>
		/// Links StudyDBID here to Study.StudyDBID, using the same pattern as User: detach from the
		/// old study's collection, attach to the new one, and copy its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_UserCachedViewerState", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
						previousValue.UserCachedViewerStates.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.UserCachedViewerStates.Add(this);
						// A study whose StudyDBID is 15 sets _StudyDBID to 15; assigning null
						// later sets it back to 0.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each write with the shared empty-name arguments, so listeners learn that a
		/// change is coming without being told which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		partial void OnCreated();
		
		partial void OnUIDChanging(long value);
		
		partial void OnUIDChanged();
		
		partial void OnUserNameChanging(string value);
		
		partial void OnUserNameChanged();
		
		partial void OnStudyDBIDChanging(long value);
		
		partial void OnStudyDBIDChanged();
		
		partial void OnTimeStampChanging(System.Nullable<System.DateTime> value);
		
		partial void OnTimeStampChanged();
		
		partial void OnIsAnonymizedChanging(bool value);
		
		partial void OnIsAnonymizedChanged();
		
		partial void OnCompressedViewerStateJSONChanging(System.Data.Linq.Binary value);
		
		partial void OnCompressedViewerStateJSONChanged();
		
		partial void OnJwtExpiryTimeChanging(System.Nullable<long> value);
		
		partial void OnJwtExpiryTimeChanged();
	}
}
