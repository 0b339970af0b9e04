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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SiteNotificationSubscribers")]
	public class SiteNotificationSubscriber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private System.Nullable<long> _NotificationUID;
		
		private string _SubscriberId;
		
		private string _NotificationPeriod;
		
		private System.Nullable<int> _NotificationInterval;
		
		private System.Nullable<System.DateTime> _LastNotificationTime;
		
		private System.Nullable<bool> _AppNotificationsEnabled;
		
		private System.Nullable<bool> _EmailNotificationsEnabled;
		
		private System.Nullable<System.DateTime> _AppNotificationsRead;
		
		private EntityRef<SiteNotification> _SiteNotification;
		
		private EntityRef<User> _User;

        public SiteNotificationSubscriber()
        {
            this._SiteNotification = default(EntityRef<SiteNotification>);
            this._User = default(EntityRef<User>);
        }
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationUID", DbType="BigInt")]
		public System.Nullable<long> NotificationUID
		{
			get
			{
				return this._NotificationUID;
			}
			set
			{
				if ((this._NotificationUID != value))
				{
					if (this._SiteNotification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NotificationUID = value;
					this.SendPropertyChanged("NotificationUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriberId", DbType="VarChar(100)")]
		public string SubscriberId
		{
			get
			{
				return this._SubscriberId;
			}
			set
			{
				if ((this._SubscriberId != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubscriberId = value;
					this.SendPropertyChanged("SubscriberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationPeriod", DbType="VarChar(50)")]
		public string NotificationPeriod
		{
			get
			{
				return this._NotificationPeriod;
			}
			set
			{
				if ((this._NotificationPeriod != value))
				{
					this.SendPropertyChanging();
					this._NotificationPeriod = value;
					this.SendPropertyChanged("NotificationPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationInterval", DbType="Int")]
		public System.Nullable<int> NotificationInterval
		{
			get
			{
				return this._NotificationInterval;
			}
			set
			{
				if ((this._NotificationInterval != value))
				{
					this.SendPropertyChanging();
					this._NotificationInterval = value;
					this.SendPropertyChanged("NotificationInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastNotificationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastNotificationTime
		{
			get
			{
				return this._LastNotificationTime;
			}
			set
			{
				if ((this._LastNotificationTime != value))
				{
					this.SendPropertyChanging();
					this._LastNotificationTime = value;
					this.SendPropertyChanged("LastNotificationTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppNotificationsEnabled", DbType="Bit")]
		public System.Nullable<bool> AppNotificationsEnabled
		{
			get
			{
				return this._AppNotificationsEnabled;
			}
			set
			{
				if ((this._AppNotificationsEnabled != value))
				{
					this.SendPropertyChanging();
					this._AppNotificationsEnabled = value;
					this.SendPropertyChanged("AppNotificationsEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailNotificationsEnabled", DbType="Bit")]
		public System.Nullable<bool> EmailNotificationsEnabled
		{
			get
			{
				return this._EmailNotificationsEnabled;
			}
			set
			{
				if ((this._EmailNotificationsEnabled != value))
				{
					this.SendPropertyChanging();
					this._EmailNotificationsEnabled = value;
					this.SendPropertyChanged("EmailNotificationsEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppNotificationsRead", DbType="DateTime")]
		public System.Nullable<System.DateTime> AppNotificationsRead
		{
			get
			{
				return this._AppNotificationsRead;
			}
			set
			{
				if ((this._AppNotificationsRead != value))
				{
					this.SendPropertyChanging();
					this._AppNotificationsRead = value;
					this.SendPropertyChanged("AppNotificationsRead");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SiteNotification_SiteNotificationSubscriber", Storage="_SiteNotification", ThisKey="NotificationUID", OtherKey="UID", IsForeignKey=true)]
		public SiteNotification SiteNotification
		{
			get
			{
				return this._SiteNotification.Entity;
			}
			set
			{
				SiteNotification previousValue = this._SiteNotification.Entity;
				if (((previousValue != value) 
							|| (this._SiteNotification.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SiteNotification.Entity = null;
						previousValue.SiteNotificationSubscribers.Remove(this);
					}
					this._SiteNotification.Entity = value;
					if ((value != null))
					{
						value.SiteNotificationSubscribers.Add(this);
						this._NotificationUID = value.UID;
					}
					else
					{
						this._NotificationUID = default(Nullable<long>);
					}
					this.SendPropertyChanged("SiteNotification");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_SiteNotificationSubscriber", Storage="_User", ThisKey="SubscriberId", OtherKey="UserName", IsForeignKey=true)]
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
						previousValue.SiteNotificationSubscribers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.SiteNotificationSubscribers.Add(this);
						this._SubscriberId = value.UserName;
					}
					else
					{
						this._SubscriberId = default(string);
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
