namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotRadSpecialtyTypes")]
	public class UserSlotRadSpecialtyType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _RadSpecialtyDBID;
		
		private string _UserSlotDBID;
		
		private EntityRef<UserSlot> _UserSlot;
		
		private EntityRef<RadSpecialtyType> _RadSpecialtyType;

		public UserSlotRadSpecialtyType()
		{
			this._UserSlot = default(EntityRef<UserSlot>);
			this._RadSpecialtyType = default(EntityRef<RadSpecialtyType>);
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadSpecialtyDBID", DbType="BigInt NOT NULL")]
		public long RadSpecialtyDBID
		{
			get
			{
				return this._RadSpecialtyDBID;
			}
			set
			{
				if ((this._RadSpecialtyDBID != value))
				{
					if (this._RadSpecialtyType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RadSpecialtyDBID = value;
					this.SendPropertyChanged("RadSpecialtyDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				if ((this._UserSlotDBID != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotRadSpecialtyType", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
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
						previousValue.UserSlotRadSpecialtyTypes.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotRadSpecialtyTypes.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RadSpecialtyType_UserSlotRadSpecialtyType", Storage="_RadSpecialtyType", ThisKey="RadSpecialtyDBID", OtherKey="DBID", IsForeignKey=true)]
		public RadSpecialtyType RadSpecialtyType
		{
			get
			{
				return this._RadSpecialtyType.Entity;
			}
			set
			{
				RadSpecialtyType previousValue = this._RadSpecialtyType.Entity;
				if (((previousValue != value) 
							|| (this._RadSpecialtyType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RadSpecialtyType.Entity = null;
						previousValue.UserSlotRadSpecialtyTypes.Remove(this);
					}
					this._RadSpecialtyType.Entity = value;
					if ((value != null))
					{
						value.UserSlotRadSpecialtyTypes.Add(this);
						this._RadSpecialtyDBID = value.DBID;
					}
					else
					{
						this._RadSpecialtyDBID = default(long);
					}
					this.SendPropertyChanged("RadSpecialtyType");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Integration")]
	public class Integration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _API_KEY;
		
		private string _OrgId;
		
		private long _Permissions;
		
		private string _Name;
		
		private System.DateTime _DateCreated;
		
		private System.Nullable<System.DateTime> _LastAccess;
		
		private EntityRef<Org> _Org;

		public Integration()
		{
			this._Org = default(EntityRef<Org>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_API_KEY", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid API_KEY
		{
			get
			{
				return this._API_KEY;
			}
			set
			{
				if ((this._API_KEY != value))
				{
					this.SendPropertyChanging();
					this._API_KEY = value;
					this.SendPropertyChanged("API_KEY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permissions", DbType="BigInt NOT NULL")]
		public long Permissions
		{
			get
			{
				return this._Permissions;
			}
			set
			{
				if ((this._Permissions != value))
				{
					this.SendPropertyChanging();
					this._Permissions = value;
					this.SendPropertyChanged("Permissions");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAccess", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastAccess
		{
			get
			{
				return this._LastAccess;
			}
			set
			{
				if ((this._LastAccess != value))
				{
					this.SendPropertyChanging();
					this._LastAccess = value;
					this.SendPropertyChanged("LastAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Integration", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.Integrations.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.Integrations.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserWorkingHoursSchedule")]
	public class UserWorkingHoursSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UserWorkingHoursScheduleDBID;
		
		private long _UserWorkingHoursDBID;
		
		private bool _IsException;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.TimeSpan _StartTime;
		
		private System.TimeSpan _EndTime;
		
		private System.Nullable<short> _RepeatInterval;
		
		private System.Nullable<short> _RepeatOnMonth;
		
		private System.Nullable<short> _RepeatOnDayOfMonth;
		
		private System.Nullable<short> _RepeatOnWeekOfMonth;
		
		private System.Nullable<short> _RepeatOnDayOfWeek;
		
		private EntityRef<UserWorkingHour> _UserWorkingHour;

		public UserWorkingHoursSchedule()
		{
			this._UserWorkingHour = default(EntityRef<UserWorkingHour>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorkingHoursScheduleDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UserWorkingHoursScheduleDBID
		{
			get
			{
				return this._UserWorkingHoursScheduleDBID;
			}
			set
			{
				if ((this._UserWorkingHoursScheduleDBID != value))
				{
					this.SendPropertyChanging();
					this._UserWorkingHoursScheduleDBID = value;
					this.SendPropertyChanged("UserWorkingHoursScheduleDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserWorkingHoursDBID", DbType="BigInt NOT NULL")]
		public long UserWorkingHoursDBID
		{
			get
			{
				return this._UserWorkingHoursDBID;
			}
			set
			{
				if ((this._UserWorkingHoursDBID != value))
				{
					if (this._UserWorkingHour.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserWorkingHoursDBID = value;
					this.SendPropertyChanged("UserWorkingHoursDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsException", DbType="Bit NOT NULL")]
		public bool IsException
		{
			get
			{
				return this._IsException;
			}
			set
			{
				if ((this._IsException != value))
				{
					this.SendPropertyChanging();
					this._IsException = value;
					this.SendPropertyChanged("IsException");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="Date")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="Date")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="Time NOT NULL")]
		public System.TimeSpan StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="Time NOT NULL")]
		public System.TimeSpan EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatInterval", DbType="SmallInt")]
		public System.Nullable<short> RepeatInterval
		{
			get
			{
				return this._RepeatInterval;
			}
			set
			{
				if ((this._RepeatInterval != value))
				{
					this.SendPropertyChanging();
					this._RepeatInterval = value;
					this.SendPropertyChanged("RepeatInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatOnMonth", DbType="SmallInt")]
		public System.Nullable<short> RepeatOnMonth
		{
			get
			{
				return this._RepeatOnMonth;
			}
			set
			{
				if ((this._RepeatOnMonth != value))
				{
					this.SendPropertyChanging();
					this._RepeatOnMonth = value;
					this.SendPropertyChanged("RepeatOnMonth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatOnDayOfMonth", DbType="SmallInt")]
		public System.Nullable<short> RepeatOnDayOfMonth
		{
			get
			{
				return this._RepeatOnDayOfMonth;
			}
			set
			{
				if ((this._RepeatOnDayOfMonth != value))
				{
					this.SendPropertyChanging();
					this._RepeatOnDayOfMonth = value;
					this.SendPropertyChanged("RepeatOnDayOfMonth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatOnWeekOfMonth", DbType="SmallInt")]
		public System.Nullable<short> RepeatOnWeekOfMonth
		{
			get
			{
				return this._RepeatOnWeekOfMonth;
			}
			set
			{
				if ((this._RepeatOnWeekOfMonth != value))
				{
					this.SendPropertyChanging();
					this._RepeatOnWeekOfMonth = value;
					this.SendPropertyChanged("RepeatOnWeekOfMonth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatOnDayOfWeek", DbType="SmallInt")]
		public System.Nullable<short> RepeatOnDayOfWeek
		{
			get
			{
				return this._RepeatOnDayOfWeek;
			}
			set
			{
				if ((this._RepeatOnDayOfWeek != value))
				{
					this.SendPropertyChanging();
					this._RepeatOnDayOfWeek = value;
					this.SendPropertyChanged("RepeatOnDayOfWeek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserWorkingHour_UserWorkingHoursSchedule", Storage="_UserWorkingHour", ThisKey="UserWorkingHoursDBID", OtherKey="UserWorkingHoursDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public UserWorkingHour UserWorkingHour
		{
			get
			{
				return this._UserWorkingHour.Entity;
			}
			set
			{
				UserWorkingHour previousValue = this._UserWorkingHour.Entity;
				if (((previousValue != value) 
							|| (this._UserWorkingHour.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserWorkingHour.Entity = null;
						previousValue.UserWorkingHoursSchedules.Remove(this);
					}
					this._UserWorkingHour.Entity = value;
					if ((value != null))
					{
						value.UserWorkingHoursSchedules.Add(this);
						this._UserWorkingHoursDBID = value.UserWorkingHoursDBID;
					}
					else
					{
						this._UserWorkingHoursDBID = default(long);
					}
					this.SendPropertyChanged("UserWorkingHour");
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
