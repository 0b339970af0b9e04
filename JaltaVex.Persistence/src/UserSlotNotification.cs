/*
 * Maps rows of the dbo.UserSlotNotifications table to objects that LINQ to SQL can track and save.
 * Each column setter works the same way, and only when the new value differs from the stored one:
 * it calls a partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, then calls the Changed hook. The UserSlot string column
 * and the UserSlot1 reference describe the same foreign key, and setting the reference keeps the
 * key string and the parent's UserSlotNotifications collection in step. The UserSlotMessages set
 * keeps each child's back reference pointing at this notification through attach and detach
 * callbacks.
 */
namespace JaltaVex.Persistence
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;

    [Table(Name = "dbo.UserSlotNotifications")]
    public partial class UserSlotNotification : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared args object with an empty property name is reused for every
        /// PropertyChanging event. Listeners learn that something is about to change, but not which
        /// property, and no new object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _UID;

        private string _UserSlot;

        private int _NotificationType;

        private int _NotificationPeriod;

        /// <summary>
        /// Nullable because the column allows NULL; null here is read and written as a database
        /// NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _LastNotificationTime;

        private System.Nullable<bool> _AppNotificationsEnabled;

        private System.Nullable<bool> _EmailNotificationsEnabled;

        private string _NotificationSubType;

        /// <summary>
        /// Holds the child messages. It is created in the constructor with callbacks, so it is
        /// never null for an object built through that constructor.
        /// </summary>
        private EntitySet<UserSlotMessage> _UserSlotMessages;

        /// <summary>
        /// Holds the parent UserSlot. HasLoadedOrAssignedValue on this field becomes true once the
        /// parent is loaded or assigned, and both setters below check it.
        /// </summary>
        private EntityRef<UserSlot> _UserSlot1;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks. Any that no other part of the class implements are dropped by the
        /// compiler together with their calls, so the setters still work without them.
        /// </summary>
        partial void OnCreated();
        partial void OnUIDChanging(long value);
        partial void OnUIDChanged();
        partial void OnUserSlotChanging(string value);
        partial void OnUserSlotChanged();
        partial void OnNotificationTypeChanging(int value);
        partial void OnNotificationTypeChanged();
        partial void OnNotificationPeriodChanging(int value);
        partial void OnNotificationPeriodChanged();
        partial void OnLastNotificationTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnLastNotificationTimeChanged();
        partial void OnAppNotificationsEnabledChanging(System.Nullable<bool> value);
        partial void OnAppNotificationsEnabledChanged();
        partial void OnEmailNotificationsEnabledChanging(System.Nullable<bool> value);
        partial void OnEmailNotificationsEnabledChanged();
        partial void OnNotificationSubTypeChanging(string value);
        partial void OnNotificationSubTypeChanged();
        #endregion

        public UserSlotNotification()
        {
            // Adding a message to the set runs attach_UserSlotMessages, which points the message
            // back at this object. Removing a message runs detach_UserSlotMessages, which clears
            // that pointer.
            this._UserSlotMessages = new EntitySet<UserSlotMessage>(new Action<UserSlotMessage>(this.attach_UserSlotMessages), new Action<UserSlotMessage>(this.detach_UserSlotMessages));
            this._UserSlot1 = default(EntityRef<UserSlot>);
            OnCreated();
        }

        /// <summary>
        /// UID is an identity column filled in by the database. AutoSync.OnInsert reads the
        /// generated value back into _UID after an insert, so it stays 0 until the object has been
        /// inserted.
        /// </summary>
        [Column(Storage = "_UID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [Column(Storage = "_UserSlot", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserSlot
        {
            get
            {
                return this._UserSlot;
            }
            set
            {
                if ((this._UserSlot != value))
                {
                    // Once the parent reference is loaded or assigned, the key string can no
                    // longer be changed directly, and this throws. Change the parent through
                    // UserSlot1 instead, which rewrites _UserSlot itself. Assigning the same
                    // string still passes, because the equality test comes first.
                    if (this._UserSlot1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnUserSlotChanging(value);
                    this.SendPropertyChanging();
                    this._UserSlot = value;
                    this.SendPropertyChanged("UserSlot");
                    this.OnUserSlotChanged();
                }
            }
        }

        [Column(Storage = "_NotificationType", DbType = "Int NOT NULL")]
        public int NotificationType
        {
            get
            {
                return this._NotificationType;
            }
            set
            {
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

        [Column(Storage = "_NotificationPeriod", DbType = "Int NOT NULL")]
        public int NotificationPeriod
        {
            get
            {
                return this._NotificationPeriod;
            }
            set
            {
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

        [Column(Storage = "_LastNotificationTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastNotificationTime
        {
            get
            {
                return this._LastNotificationTime;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so setting null twice raises
                // no events. Going from null to a time, or back, does raise them.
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

        [Column(Storage = "_AppNotificationsEnabled", DbType = "Bit")]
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
                    this.OnAppNotificationsEnabledChanging(value);
                    this.SendPropertyChanging();
                    this._AppNotificationsEnabled = value;
                    this.SendPropertyChanged("AppNotificationsEnabled");
                    this.OnAppNotificationsEnabledChanged();
                }
            }
        }

        [Column(Storage = "_EmailNotificationsEnabled", DbType = "Bit")]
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
                    this.OnEmailNotificationsEnabledChanging(value);
                    this.SendPropertyChanging();
                    this._EmailNotificationsEnabled = value;
                    this.SendPropertyChanged("EmailNotificationsEnabled");
                    this.OnEmailNotificationsEnabledChanged();
                }
            }
        }

        [Column(Storage = "_NotificationSubType", DbType = "VarChar(50) NULL")]
        public string NotificationSubType
        {
            get
            {
                return this._NotificationSubType;
            }
            set
            {
                if ((this._NotificationSubType != value))
                {
                    this.OnNotificationSubTypeChanging(value);
                    this.SendPropertyChanging();
                    this._NotificationSubType = value;
                    this.SendPropertyChanged("NotificationSubType");
                    this.OnNotificationSubTypeChanged();
                }
            }
        }

        /// <summary>
        /// Links this row's UID to the NotitificationUID column of UserSlotMessage rows, with the
        /// key name spelled exactly as it is here.
        /// </summary>
        [Association(Name = "UserSlotNotification_UserSlotMessage", Storage = "_UserSlotMessages", ThisKey = "UID", OtherKey = "NotitificationUID")]
        public EntitySet<UserSlotMessage> UserSlotMessages
        {
            get
            {
                return this._UserSlotMessages;
            }
            set
            {
                // Assign copies the items of value into the existing set rather than replacing the
                // instance. The constructor's attach and detach callbacks therefore stay wired and
                // run for each item.
                this._UserSlotMessages.Assign(value);
            }
        }

        [Association(Name = "UserSlot_UserSlotNotification", Storage = "_UserSlot1", ThisKey = "UserSlot", OtherKey = "UserSlotDBID", IsForeignKey = true)]
        public UserSlot UserSlot1
        {
            get
            {
                return this._UserSlot1.Entity;
            }
            set
            {
                JaltaVex.Persistence.UserSlot previousValue = this._UserSlot1.Entity;
                // The body also runs when the same entity is passed, as long as the reference was
                // never loaded or assigned. This lets a first assignment, even of null, mark the
                // reference as assigned.
                if (((previousValue != value)
                            || (this._UserSlot1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before leaving the old parent's collection. If
                        // that removal calls back into this setter with null, previousValue and
                        // value are both null and the reference is assigned, so the guard stops
                        // the loop.
                        this._UserSlot1.Entity = null;
                        previousValue.UserSlotNotifications.Remove(this);
                    }
                    this._UserSlot1.Entity = value;
                    if ((value != null))
                    {
                        value.UserSlotNotifications.Add(this);
                        // The key field is written directly, bypassing the UserSlot setter, which
                        // would throw now that the reference is assigned. No UserSlot events fire.
                        // For example, a parent whose UserSlotDBID is "A" leaves _UserSlot as "A".
                        this._UserSlot = value.UserSlotDBID;
                    }
                    else
                    {
                        // Assigning null detaches the parent and sets the key string to null as
                        // well.
                        this._UserSlot = default(string);
                    }
                    this.SendPropertyChanged("UserSlot1");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-name args, so every property, association and collection change
        /// reports the same event before it happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built on each call, carrying the changed property's name, for
        /// example "UserSlot1".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the EntitySet when a message is added. It raises PropertyChanging on this
        /// notification first, then sets the message's back reference to this object.
        /// </summary>
        private void attach_UserSlotMessages(UserSlotMessage entity)
        {
            this.SendPropertyChanging();
            entity.UserSlotNotification = this;
        }

        /// <summary>
        /// Called by the EntitySet when a message is removed. It raises PropertyChanging, then
        /// nulls the message's back reference.
        /// </summary>
        private void detach_UserSlotMessages(UserSlotMessage entity)
        {
            this.SendPropertyChanging();
            entity.UserSlotNotification = null;
        }
    }
}
