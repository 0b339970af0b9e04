/*
 * Maps one row of dbo.AppointmentUserNotifications for LINQ to SQL. Each row is keyed by the pair
 * of AppointmentNotificationID and TargetUserName, and has a nullable ReadTimestamp. Each setter
 * raises PropertyChanging before it writes and PropertyChanged after, with partial hooks around
 * the write. The AppointmentNotification reference and the AppointmentNotificationID key are kept
 * in step, so a maintainer must change the link through the reference once it is loaded.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppointmentUserNotifications")]
	public partial class AppointmentUserNotification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every pending change, so
		/// no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AppointmentNotificationID;
		
		private string _TargetUserName;
		
		private System.Nullable<System.DateTime> _ReadTimestamp;

		private EntityRef<AppointmentNotification> _AppointmentNotification;

		public AppointmentUserNotification()
		{
			this._AppointmentNotification = default(EntityRef<AppointmentNotification>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentNotificationID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long AppointmentNotificationID
		{
			get
			{
				return this._AppointmentNotificationID;
			}
			set
			{
				if ((this._AppointmentNotificationID != value))
				{
					// Once the parent reference is loaded or assigned, the raw key can no longer
					// be changed directly, because the key and the reference would then disagree;
					// assign the AppointmentNotification property instead.
					if (this._AppointmentNotification.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAppointmentNotificationIDChanging(value);
					this.SendPropertyChanging();
					this._AppointmentNotificationID = value;
					this.SendPropertyChanged("AppointmentNotificationID");
					this.OnAppointmentNotificationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetUserName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string TargetUserName
		{
			get
			{
				return this._TargetUserName;
			}
			set
			{
				if ((this._TargetUserName != value))
				{
					this.OnTargetUserNameChanging(value);
					this.SendPropertyChanging();
					this._TargetUserName = value;
					this.SendPropertyChanged("TargetUserName");
					this.OnTargetUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadTimestamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReadTimestamp
		{
			get
			{
				return this._ReadTimestamp;
			}
			set
			{
				if ((this._ReadTimestamp != value))
				{
					this.OnReadTimestampChanging(value);
					this.SendPropertyChanging();
					this._ReadTimestamp = value;
					this.SendPropertyChanged("ReadTimestamp");
					this.OnReadTimestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentNotification_AppointmentUserNotification", Storage="_AppointmentNotification", ThisKey="AppointmentNotificationID", OtherKey="AppointmentNotificationDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AppointmentNotification AppointmentNotification
		{
			get
			{
				return this._AppointmentNotification.Entity;
			}
			set
			{
				AppointmentNotification previousValue = this._AppointmentNotification.Entity;
				// The second test lets a first assignment go through even when the value equals
				// the current one, for example null over an unloaded null, so that the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._AppointmentNotification.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AppointmentNotification.Entity = null;
						previousValue.AppointmentUserNotifications.Remove(this);
					}
					this._AppointmentNotification.Entity = value;
					if ((value != null))
					{
						value.AppointmentUserNotifications.Add(this);
						// The key field is written directly, skipping the guarded ID setter and
						// its hooks; for example, a parent whose AppointmentNotificationDBID is 42
						// sets _AppointmentNotificationID to 42, and a later
						// AppointmentNotificationID = 7 would throw.
						this._AppointmentNotificationID = value.AppointmentNotificationDBID;
					}
					else
					{
						// Detaching the parent resets the key to 0, and because the association
						// has DeleteOnNull=true, LINQ to SQL deletes this orphaned row on the next
						// submit.
						this._AppointmentNotificationID = default(long);
					}
					this.SendPropertyChanged("AppointmentNotification");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
		
		partial void OnAppointmentNotificationIDChanging(long value);
		
		partial void OnAppointmentNotificationIDChanged();
		
		partial void OnTargetUserNameChanging(string value);
		
		partial void OnTargetUserNameChanged();
		
		partial void OnReadTimestampChanging(System.Nullable<System.DateTime> value);
		
		partial void OnReadTimestampChanged();
	}
}
