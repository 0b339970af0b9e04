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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentThreadUsers")]
	public class AppointmentThreadUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgID;
		
		private string _PlacerOrderNumber;
		
		private string _UserName;
		
		private bool _IsSubscribed;
		
		private bool _Member;
		
		private System.Nullable<System.DateTime> _FirstTimeViewed;
		
		private System.Nullable<System.DateTime> _LastTimeOpened;
		
		private EntityRef<AppointmentThread> _AppointmentThread;
		
		private EntityRef<User> _User;
		
		public AppointmentThreadUser()
		{
			this._AppointmentThread = default(EntityRef<AppointmentThread>);
			this._User = default(EntityRef<User>);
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
					if (this._AppointmentThread.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlacerOrderNumber", DbType="VarChar(64) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PlacerOrderNumber
		{
			get
			{
				return this._PlacerOrderNumber;
			}
			set
			{
				if ((this._PlacerOrderNumber != value))
				{
					if (this._AppointmentThread.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PlacerOrderNumber = value;
					this.SendPropertyChanged("PlacerOrderNumber");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSubscribed", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstTimeViewed", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstTimeViewed
		{
			get
			{
				return this._FirstTimeViewed;
			}
			set
			{
				if ((this._FirstTimeViewed != value))
				{
					this.SendPropertyChanging();
					this._FirstTimeViewed = value;
					this.SendPropertyChanged("FirstTimeViewed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastTimeOpened", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentThread_AppointmentThreadUser", Storage="_AppointmentThread", ThisKey="OrgID,PlacerOrderNumber", OtherKey="OrgId,PlacerOrderNumber", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AppointmentThread AppointmentThread
		{
			get
			{
				return this._AppointmentThread.Entity;
			}
			set
			{
				AppointmentThread previousValue = this._AppointmentThread.Entity;
				if (((previousValue != value) 
							|| (this._AppointmentThread.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AppointmentThread.Entity = null;
						previousValue.AppointmentThreadUsers.Remove(this);
					}
					this._AppointmentThread.Entity = value;
					if ((value != null))
					{
						value.AppointmentThreadUsers.Add(this);
						this._OrgID = value.OrgId;
						this._PlacerOrderNumber = value.PlacerOrderNumber;
					}
					else
					{
						this._OrgID = default(string);
						this._PlacerOrderNumber = default(string);
					}
					this.SendPropertyChanged("AppointmentThread");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_AppointmentThreadUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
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
						previousValue.AppointmentThreadUsers.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.AppointmentThreadUsers.Add(this);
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
