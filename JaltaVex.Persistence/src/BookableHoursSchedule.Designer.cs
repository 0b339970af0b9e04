namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BookableHoursSchedule")]
	public class BookableHoursSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _BookableHoursScheduleDBID;
		
		private long _BookableHoursDBID;
		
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
		
		private EntityRef<BookableHour> _BookableHour;

		public BookableHoursSchedule()
		{
			this._BookableHour = default(EntityRef<BookableHour>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookableHoursScheduleDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long BookableHoursScheduleDBID
		{
			get
			{
				return this._BookableHoursScheduleDBID;
			}
			set
			{
				if ((this._BookableHoursScheduleDBID != value))
				{
					this.SendPropertyChanging();
					this._BookableHoursScheduleDBID = value;
					this.SendPropertyChanged("BookableHoursScheduleDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookableHoursDBID", DbType="BigInt NOT NULL")]
		public long BookableHoursDBID
		{
			get
			{
				return this._BookableHoursDBID;
			}
			set
			{
				if ((this._BookableHoursDBID != value))
				{
					if (this._BookableHour.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BookableHoursDBID = value;
					this.SendPropertyChanged("BookableHoursDBID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BookableHour_BookableHoursSchedule", Storage="_BookableHour", ThisKey="BookableHoursDBID", OtherKey="BookableHoursDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public BookableHour BookableHour
		{
			get
			{
				return this._BookableHour.Entity;
			}
			set
			{
				BookableHour previousValue = this._BookableHour.Entity;
				if (((previousValue != value) 
							|| (this._BookableHour.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BookableHour.Entity = null;
						previousValue.BookableHoursSchedules.Remove(this);
					}
					this._BookableHour.Entity = value;
					if ((value != null))
					{
						value.BookableHoursSchedules.Add(this);
						this._BookableHoursDBID = value.BookableHoursDBID;
					}
					else
					{
						this._BookableHoursDBID = default(long);
					}
					this.SendPropertyChanged("BookableHour");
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
