/*
 * Maps rows of dbo.SiteNotifications to a change-notifying object. Each row ties a site to
 * notification settings: type, interval, sent and maximum counts, hold time, last notification
 * time, period and a fixed-collection flag. UID is the database-generated key, and the message and
 * subscriber EntitySets join on it through their NotificationUID. SiteId and the Site reference
 * hold the same foreign key. Assigning Site copies its SiteId into the field and updates the
 * site's SiteNotifications collection. Setting SiteId directly is refused once Site has been
 * loaded or assigned. Every scalar setter skips equal values and otherwise runs the Changing hook,
 * PropertyChanging, the write, PropertyChanged and the Changed hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SiteNotifications")]
	public partial class SiteNotification : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single reused event argument with an empty property name; PropertyChanging listeners
		/// are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _SiteId;
		
		private System.Nullable<int> _NotificationType;
		
		private System.Nullable<int> _NotificationInterval;
		
		private System.Nullable<int> _NotificationsSent;
		
		private System.Nullable<int> _MaxNotifications;
		
		private System.Nullable<int> _NotifyDataHoldTime;
		
		private System.Nullable<System.DateTime> _LastNotificationTime;
		
		private string _NotificationPeriod;
		
		private System.Nullable<bool> _IsFixedCollectionTime;
		
		private EntitySet<UserSiteNotificationMessage> _UserSiteNotificationMessages;
		
		private EntitySet<SiteNotificationSubscriber> _SiteNotificationSubscribers;
		
		/// <summary>
		/// Starts as a default EntityRef with no loaded or assigned value. That state is what lets
		/// SiteId be set directly, and it is what the Site setter's guard tests.
		/// </summary>
		private EntityRef<Site> _Site;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnUIDChanging(long value);
		partial void OnUIDChanged();
		partial void OnSiteIdChanging(string value);
		partial void OnSiteIdChanged();
		partial void OnNotificationTypeChanging(System.Nullable<int> value);
		partial void OnNotificationTypeChanged();
		partial void OnNotificationIntervalChanging(System.Nullable<int> value);
		partial void OnNotificationIntervalChanged();
		partial void OnNotificationsSentChanging(System.Nullable<int> value);
		partial void OnNotificationsSentChanged();
		partial void OnMaxNotificationsChanging(System.Nullable<int> value);
		partial void OnMaxNotificationsChanged();
		partial void OnNotifyDataHoldTimeChanging(System.Nullable<int> value);
		partial void OnNotifyDataHoldTimeChanged();
		partial void OnLastNotificationTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnLastNotificationTimeChanged();
		partial void OnNotificationPeriodChanging(string value);
		partial void OnNotificationPeriodChanged();
		partial void OnIsFixedCollectionTimeChanging(System.Nullable<bool> value);
		partial void OnIsFixedCollectionTimeChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public SiteNotification()
		{
			// Both sets get attach and detach callbacks that set or clear the child's
			// SiteNotification reference as children are added or removed.
			this._UserSiteNotificationMessages = new EntitySet<UserSiteNotificationMessage>(new Action<UserSiteNotificationMessage>(this.attach_UserSiteNotificationMessages), new Action<UserSiteNotificationMessage>(this.detach_UserSiteNotificationMessages));
			this._SiteNotificationSubscribers = new EntitySet<SiteNotificationSubscriber>(new Action<SiteNotificationSubscriber>(this.attach_SiteNotificationSubscribers), new Action<SiteNotificationSubscriber>(this.detach_SiteNotificationSubscribers));
			this._Site = default(EntityRef<Site>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value into _UID only after an insert. The child
		/// associations match this value against their NotificationUID.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50)")]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					// Once Site holds a loaded or assigned value, the raw key could drift from the
					// reference, so the change is rejected with
					// ForeignKeyReferenceAlreadyHasValueException; change Site instead, which
					// rewrites _SiteId itself. The check comes after the equality test, so writing
					// back the same SiteId is a no-op rather than an error.
					if (this._Site.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSiteIdChanging(value);
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
					this.OnSiteIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationType", DbType="Int")]
		public System.Nullable<int> NotificationType
		{
			get
			{
				return this._NotificationType;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal but null and 0 as different, so
				// replacing 0 with null still raises both notifications.
				if ((this._NotificationType != value))
				{
					this.OnNotificationTypeChanging(value);
					this.SendPropertyChanging();
					this._NotificationType = value;
					this.SendPropertyChanged("NotificationType");
					this.OnNotificationTypeChanged();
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
					this.OnNotificationIntervalChanging(value);
					this.SendPropertyChanging();
					this._NotificationInterval = value;
					this.SendPropertyChanged("NotificationInterval");
					this.OnNotificationIntervalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotificationsSent", DbType="Int")]
		public System.Nullable<int> NotificationsSent
		{
			get
			{
				return this._NotificationsSent;
			}
			set
			{
				if ((this._NotificationsSent != value))
				{
					this.OnNotificationsSentChanging(value);
					this.SendPropertyChanging();
					this._NotificationsSent = value;
					this.SendPropertyChanged("NotificationsSent");
					this.OnNotificationsSentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxNotifications", DbType="Int")]
		public System.Nullable<int> MaxNotifications
		{
			get
			{
				return this._MaxNotifications;
			}
			set
			{
				if ((this._MaxNotifications != value))
				{
					this.OnMaxNotificationsChanging(value);
					this.SendPropertyChanging();
					this._MaxNotifications = value;
					this.SendPropertyChanged("MaxNotifications");
					this.OnMaxNotificationsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifyDataHoldTime", DbType="Int")]
		public System.Nullable<int> NotifyDataHoldTime
		{
			get
			{
				return this._NotifyDataHoldTime;
			}
			set
			{
				if ((this._NotifyDataHoldTime != value))
				{
					this.OnNotifyDataHoldTimeChanging(value);
					this.SendPropertyChanging();
					this._NotifyDataHoldTime = value;
					this.SendPropertyChanged("NotifyDataHoldTime");
					this.OnNotifyDataHoldTimeChanged();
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
				// Nullable DateTime compares by value, so assigning a DateTime that equals the
				// stored one, for example one read again from the database, raises nothing.
				if ((this._LastNotificationTime != value))
				{
					this.OnLastNotificationTimeChanging(value);
					this.SendPropertyChanging();
					this._LastNotificationTime = value;
					this.SendPropertyChanged("LastNotificationTime");
					this.OnLastNotificationTimeChanged();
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
				// String != compares contents, so an equal but separate string is ignored, while
				// null and an empty string count as different values.
				if ((this._NotificationPeriod != value))
				{
					this.OnNotificationPeriodChanging(value);
					this.SendPropertyChanging();
					this._NotificationPeriod = value;
					this.SendPropertyChanged("NotificationPeriod");
					this.OnNotificationPeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFixedCollectionTime", DbType="Bit")]
		public System.Nullable<bool> IsFixedCollectionTime
		{
			get
			{
				return this._IsFixedCollectionTime;
			}
			set
			{
				// All three states of bool? are distinct here; moving from null to false is a
				// change and raises both notifications.
				if ((this._IsFixedCollectionTime != value))
				{
					this.OnIsFixedCollectionTimeChanging(value);
					this.SendPropertyChanging();
					this._IsFixedCollectionTime = value;
					this.SendPropertyChanged("IsFixedCollectionTime");
					this.OnIsFixedCollectionTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SiteNotification_UserSiteNotificationMessage", Storage="_UserSiteNotificationMessages", ThisKey="UID", OtherKey="NotificationUID")]
		public EntitySet<UserSiteNotificationMessage> UserSiteNotificationMessages
		{
			get
			{
				return this._UserSiteNotificationMessages;
			}
			set
			{
				// Assign swaps in the given items, so the detach callback runs for each dropped
				// child and the attach callback for each new one.
				this._UserSiteNotificationMessages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SiteNotification_SiteNotificationSubscriber", Storage="_SiteNotificationSubscribers", ThisKey="UID", OtherKey="NotificationUID")]
		public EntitySet<SiteNotificationSubscriber> SiteNotificationSubscribers
		{
			get
			{
				return this._SiteNotificationSubscribers;
			}
			set
			{
				this._SiteNotificationSubscribers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_SiteNotification", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
		public Site Site
		{
			get
			{
				return this._Site.Entity;
			}
			set
			{
				JaltaVex.Persistence.Site previousValue = this._Site.Entity;
				// The setter proceeds when the reference really changes or when it has never been
				// loaded or assigned. In the second case, assigning null to a fresh notification
				// still runs, marking the reference as assigned and setting _SiteId to null.
				if (((previousValue != value) 
							|| (this._Site.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Site.Entity = null;
						previousValue.SiteNotifications.Remove(this);
					}
					// The new reference is stored before Add for the same reason: a re-entrant
					// call sees the same site already in place and stops at the guard.
					this._Site.Entity = value;
					if ((value != null))
					{
						value.SiteNotifications.Add(this);
						// This writes the field rather than the SiteId property, which would now
						// throw because the reference is set. For example, assigning a Site whose
						// SiteId is "S1" makes SiteId read "S1", but PropertyChanged is raised
						// only for Site.
						this._SiteId = value.SiteId;
					}
					else
					{
						// With no site, the key is cleared to null so the column and the reference
						// agree.
						this._SiteId = default(string);
					}
					this.SendPropertyChanged("Site");
				}
			}
		}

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
		/// Raises PropertyChanging on this notification, then points the added message back at it.
		/// </summary>
		private void attach_UserSiteNotificationMessages(UserSiteNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.SiteNotification = this;
		}
		
		/// <summary>
		/// Clears the removed message's SiteNotification reference after raising PropertyChanging
		/// on this notification.
		/// </summary>
		private void detach_UserSiteNotificationMessages(UserSiteNotificationMessage entity)
		{
			this.SendPropertyChanging();
			entity.SiteNotification = null;
		}
		
		/// <summary>
		/// Raises PropertyChanging here, then points the added subscriber back at this notification
		/// so both ends of the link match.
		/// </summary>
		private void attach_SiteNotificationSubscribers(SiteNotificationSubscriber entity)
		{
			this.SendPropertyChanging();
			entity.SiteNotification = this;
		}
		
		/// <summary>
		/// Clears the removed subscriber's SiteNotification reference after raising
		/// PropertyChanging here.
		/// </summary>
		private void detach_SiteNotificationSubscribers(SiteNotificationSubscriber entity)
		{
			this.SendPropertyChanging();
			entity.SiteNotification = null;
		}
	}
}
#pragma warning restore 1591
