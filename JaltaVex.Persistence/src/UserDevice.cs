/*
 * Maps one row of dbo.UserDevices: a device record for a user. It holds a numeric FingerPrint, the
 * user agent text, nullable times of the last attempt and the last MFA, and a nullable MFA mode.
 * Rows are tied to a User through Username, matched against the User's UserName. The User setter
 * keeps that column and the User's UserDevices collection in step. The Username setter throws once
 * the reference is loaded or assigned. Every setter skips equal values and raises PropertyChanging
 * before the write and PropertyChanged after.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	[Table(Name = "dbo.UserDevices")]
	public class UserDevice:INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);      
		
		private long _DBID;
	
		private string _Username;
		
		private long _FingerPrint;
		
		private string _UserAgent;
		
		private System.Nullable<System.DateTime> _LastAttempt;
		
		private System.Nullable<System.DateTime> _LastMFAUTC;

		private System.Nullable<int> _MFAMode;
		
		private EntityRef<User> _User;

		public UserDevice()
		{
			this._User = default(EntityRef<User>);
		}
		
		/// <summary>
		/// This is an identity key filled by the database on insert and synced back by
		/// AutoSync.OnInsert, so a new object can leave it at 0.
		/// </summary>
		[Column(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_Username", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// passes the guard below.
				if ((this._Username != value))
				{
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		[Column(Storage="_FingerPrint", DbType="BigInt NOT NULL")]
		public long FingerPrint
		{
			get
			{
				return this._FingerPrint;
			}
			set
			{
				if ((this._FingerPrint != value))
				{
					this.SendPropertyChanging();
					this._FingerPrint = value;
					this.SendPropertyChanged("FingerPrint");
				}
			}
		}
		
		[Column(Storage="_UserAgent", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string UserAgent
		{
			get
			{
				return this._UserAgent;
			}
			set
			{
				if ((this._UserAgent != value))
				{
					this.SendPropertyChanging();
					this._UserAgent = value;
					this.SendPropertyChanged("UserAgent");
				}
			}
		}
		
		[Column(Storage="_LastAttempt", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastAttempt
		{
			get
			{
				return this._LastAttempt;
			}
			set
			{
				// The nullable comparison treats null to null as no change, while null to a value
				// is a change.
				if ((this._LastAttempt != value))
				{
					this.SendPropertyChanging();
					this._LastAttempt = value;
					this.SendPropertyChanged("LastAttempt");
				}
			}
		}
		
		/// <summary>
		/// Only the name marks this as UTC. The setter stores whatever DateTime it receives without
		/// converting it.
		/// </summary>
		[Column(Storage="_LastMFAUTC", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastMFAUTC
		{
			get
			{
				return this._LastMFAUTC;
			}
			set
			{
				if ((this._LastMFAUTC != value))
				{
					this.SendPropertyChanging();
					this._LastMFAUTC = value;
					this.SendPropertyChanged("LastMFAUTC");
				}
			}
		}
		
		[Column(Storage="_MFAMode", DbType="Int")]
		public System.Nullable<int> MFAMode
		{
			get
			{
				return this._MFAMode;
			}
			set
			{
				if ((this._MFAMode != value))
				{
					this.SendPropertyChanging();
					this._MFAMode = value;
					this.SendPropertyChanged("MFAMode");
				}
			}
		}
		
		[Association(Name="User_UserDevice", Storage="_User", ThisKey="Username", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// The setter runs on a real change or on the first assignment even of null, which
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cleared before leaving that user's UserDevices, so a
						// re-entry during Remove sees nothing to undo.
						this._User.Entity = null;
						previousValue.UserDevices.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.UserDevices.Add(this);
						// UserName is copied into the key field directly, because the Username
						// setter would now throw.
						this._Username = value.UserName;
					}
					else
					{
						this._Username = default(string);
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
