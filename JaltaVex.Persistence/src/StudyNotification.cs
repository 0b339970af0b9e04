/*
 * Maps two tables to change-tracked entity classes: a study notification row tied to an org, an
 * org-study pair and an optional user, and per-recipient rows linked to it by its database ID.
 * Each scalar setter ignores equal values. A setter for a foreign-key column refuses a new value
 * once the matching reference is loaded or assigned. Each reference setter moves this entity from
 * the old parent's collection to the new one and copies the parent's key into the backing field.
 * The notification's recipient set and each recipient's back-reference stay in step through attach
 * and detach callbacks.
 */
namespace JaltaVex.Persistence {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyNotifications")]
    public partial class StudyNotification : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event. Listeners learn that something is about to change but not which property, and no
        /// argument object is allocated per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _StudyNotificationDBID;
        
        private string _OrgId;

        private string _StudyOUID;
        
        private string _UserName;
        
        private int _MessageType;
        
        private System.DateTime _TimeStamp;
        
        private string _Params;
        
        /// <summary>
        /// Holds the child rows whose StudyNotificationID equals this row's StudyNotificationDBID.
        /// It is created once in the constructor and never replaced, so its callbacks stay wired.
        /// </summary>
        private EntitySet<StudyUserNotification> _StudyUserNotifications;
        
        /// <summary>
        /// Holds the Org entity for OrgId; _OrgStudyOUID and _User play the same role for their
        /// keys. A default EntityRef counts as neither loaded nor assigned, so the key columns stay
        /// editable until a reference is used.
        /// </summary>
        private EntityRef<Org> _Org;

        private EntityRef<OrgStudyOUID> _OrgStudyOUID;

        private EntityRef<User> _User;

        public StudyNotification()
        {
            // The set calls attach when an item is added and detach when one is removed. These
            // point the child's StudyNotification at this row or at null, so both sides of the
            // link agree whichever side is edited.
            this._StudyUserNotifications = new EntitySet<StudyUserNotification>(new Action<StudyUserNotification>(this.attach_StudyUserNotifications), new Action<StudyUserNotification>(this.detach_StudyUserNotifications));
            this._Org = default(EntityRef<Org>);
            this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
            this._User = default(EntityRef<User>);
            // Runs last, after every reference holder is set, so a partial implementation sees a
            // fully built object; with no implementation the call is dropped.
            OnCreated();
        }
        
        /// <summary>
        /// The database fills this identity column on insert, and AutoSync copies the new value
        /// back after the insert. A new instance therefore reads 0 until it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyNotificationDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long StudyNotificationDBID
        {
            get
            {
                return this._StudyNotificationDBID;
            }
            set
            {
                // Same-value writes return early, so no events or hooks fire. The other setters
                // follow the same order: Changing hook, changing event, write, changed event,
                // Changed hook.
                if ((this._StudyNotificationDBID != value))
                {
                    this.OnStudyNotificationDBIDChanging(value);
                    this.SendPropertyChanging();
                    this._StudyNotificationDBID = value;
                    this.SendPropertyChanged("StudyNotificationDBID");
                    this.OnStudyNotificationDBIDChanged();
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
                    // OrgId is part of two foreign keys, to Org and to OrgStudyOUID, so it is
                    // frozen once either reference has been loaded or assigned. Change it through
                    // a reference instead; the reference setter writes this field directly.
                    if (this._Org.HasLoadedOrAssignedValue || this._OrgStudyOUID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnOrgIdChanging(value);
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                    this.OnOrgIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string StudyOUID
        {
            get
            {
                return this._StudyOUID;
            }
            set
            {
                if ((this._StudyOUID != value))
                {
                    // StudyOUID belongs only to the OrgStudyOUID key, so only that reference locks
                    // it.
                    if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnStudyOUIDChanging(value);
                    this.SendPropertyChanging();
                    this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
                    this.OnStudyOUIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The column allows NULL, so a notification need not name a user; a null UserName leaves
        /// User empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NULL")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // String inequality compares contents ordinally, so assigning an equal string, or
                // null over null, changes nothing and raises no events.
                if ((this._UserName != value))
                {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageType", DbType="Int NOT NULL")]
        public int MessageType
        {
            get
            {
                return this._MessageType;
            }
            set
            {
                if ((this._MessageType != value))
                {
                    this.OnMessageTypeChanging(value);
                    this.SendPropertyChanging();
                    this._MessageType = value;
                    this.SendPropertyChanged("MessageType");
                    this.OnMessageTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", DbType="DateTime NOT NULL")]
        public System.DateTime TimeStamp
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Params", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
        public string Params
        {
            get
            {
                return this._Params;
            }
            set
            {
                if ((this._Params != value))
                {
                    this.OnParamsChanging(value);
                    this.SendPropertyChanging();
                    this._Params = value;
                    this.SendPropertyChanged("Params");
                    this.OnParamsChanged();
                }
            }
        }
        
        /// <summary>
        /// Joins this row's StudyNotificationDBID to the children's StudyNotificationID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyNotification_StudyUserNotification", Storage="_StudyUserNotifications", ThisKey="StudyNotificationDBID", OtherKey="StudyNotificationID")]
        public EntitySet<StudyUserNotification> StudyUserNotifications
        {
            get
            {
                return this._StudyUserNotifications;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping the
                // instance, so the attach and detach callbacks keep firing for the new items.
                this._StudyUserNotifications.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyNotification", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }

            set
            {
                // The body runs when the parent changes or when nothing has been loaded or
                // assigned yet. Even a first assignment of null goes through and marks the
                // reference as assigned, after which the OrgId setter throws on a new value.
                var previousValue = this._Org.Entity;
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is touched.
                        // A callback that sets this reference back to null then finds it already
                        // null on an assigned reference and returns, instead of repeating the
                        // work.
                        this._Org.Entity = null;
                        previousValue.StudyNotifications.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.StudyNotifications.Add(this);
                        // The key goes to the backing field, not through OrgId, so the lock check
                        // and the OrgId events are skipped and only the Org change is announced.
                        // The OrgStudyOUID setter writes the same field, so whichever reference is
                        // assigned last decides OrgId.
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

        /// <summary>
        /// The key pairs StudyOUID with OrgId. With DeleteOnNull, LINQ to SQL deletes this row on
        /// submit when this reference is cleared; DeleteRule names the cascade rule for the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyNotification", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public OrgStudyOUID OrgStudyOUID
        {
            get
            {
                return this._OrgStudyOUID.Entity;
            }
            set
            {
                OrgStudyOUID previousValue = this._OrgStudyOUID.Entity;
                if (((previousValue != value) 
                            || (this._OrgStudyOUID.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._OrgStudyOUID.Entity = null;
                        previousValue.StudyNotifications.Remove(this);
                    }
                    this._OrgStudyOUID.Entity = value;
                    if ((value != null))
                    {
                        value.StudyNotifications.Add(this);
                        // Both parts of the composite key are copied. For example, a parent with
                        // StudyOUID "S1" and OrgId "O1" sets both fields here, overwriting any
                        // OrgId that the Org setter wrote earlier.
                        this._StudyOUID = value.StudyOUID;
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        this._StudyOUID = default(string);
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("OrgStudyOUID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyNotification", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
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
                        previousValue.StudyNotifications.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.StudyNotifications.Add(this);
                        // Same steps as Org; clearing the user nulls UserName, which the nullable
                        // column accepts.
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
        
        #region Changed handlers
        /// <summary>
        /// A partial class may implement any of these hooks. Changing hooks receive the new value
        /// before it is stored, and Changed hooks run after the changed event.
        /// </summary>
        partial void OnCreated();
        partial void OnStudyNotificationDBIDChanging(long value);
        partial void OnStudyNotificationDBIDChanged();
        partial void OnOrgIdChanging(string value);
        partial void OnOrgIdChanged();
        partial void OnStudyOUIDChanging(string value);
        partial void OnStudyOUIDChanged();
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();
        partial void OnMessageTypeChanging(int value);
        partial void OnMessageTypeChanged();
        partial void OnTimeStampChanging(System.DateTime value);
        partial void OnTimeStampChanged();
        partial void OnParamsChanging(string value);
        partial void OnParamsChanged();
        #endregion Changed handlers

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can intercept notifications; with no subscribers nothing is
        /// raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, each call builds a new argument carrying the property name,
        /// for example "Org" after a reference change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when the set gains an item and sets the child's reference to this row. The child's
        /// setter then copies StudyNotificationDBID into the child's StudyNotificationID. The
        /// parent's changing event fires because its collection changes.
        /// </summary>
        private void attach_StudyUserNotifications(StudyUserNotification entity)
        {
            this.SendPropertyChanging();
            entity.StudyNotification = this;
        }
        
        /// <summary>
        /// Runs when an item leaves the set and clears the child's reference; the child's setter
        /// then resets its StudyNotificationID to 0.
        /// </summary>
        private void detach_StudyUserNotifications(StudyUserNotification entity)
        {
            this.SendPropertyChanging();
            entity.StudyNotification = null;
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyUserNotifications")]
    public partial class StudyUserNotification : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Together with TargetUserName this forms the composite primary key, so each pair of
        /// notification and target user identifies one row.
        /// </summary>
        private long _StudyNotificationID;
        
        private string _TargetUserName;
        
        /// <summary>
        /// Nullable like its column. Lifted != treats null against a date as a change and null
        /// against null as none.
        /// </summary>
        private System.Nullable<System.DateTime> _ReadTimeStamp;
        
        private EntityRef<StudyNotification> _StudyNotification;
        
        public StudyUserNotification()
        {
            this._StudyNotification = default(EntityRef<StudyNotification>);
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyNotificationID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long StudyNotificationID
        {
            get
            {
                return this._StudyNotificationID;
            }
            set
            {
                if ((this._StudyNotificationID != value))
                {
                    // StudyNotificationID is both key and foreign key. Once StudyNotification is
                    // loaded or assigned, it changes only through that reference.
                    if (this._StudyNotification.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnStudyNotificationIDChanging(value);
                    this.SendPropertyChanging();
                    this._StudyNotificationID = value;
                    this.SendPropertyChanged("StudyNotificationID");
                    this.OnStudyNotificationIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Part of the primary key but tied to no reference, so no lock check applies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetUserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadTimeStamp", DbType="DateTime")]
        public System.Nullable<System.DateTime> ReadTimeStamp
        {
            get
            {
                return this._ReadTimeStamp;
            }
            set
            {
                if ((this._ReadTimeStamp != value))
                {
                    this.OnReadTimeStampChanging(value);
                    this.SendPropertyChanging();
                    this._ReadTimeStamp = value;
                    this.SendPropertyChanged("ReadTimeStamp");
                    this.OnReadTimeStampChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyNotification_StudyUserNotification", Storage="_StudyNotification", ThisKey="StudyNotificationID", OtherKey="StudyNotificationDBID", IsForeignKey=true)]
        public StudyNotification StudyNotification
        {
            get
            {
                return this._StudyNotification.Entity;
            }
            set
            {
                // Example, moving a child from parent A to parent B. The reference is cleared,
                // then A's set removes the child, and A's detach callback sets this property to
                // null. That inner call finds null equal to null on an assigned reference and
                // returns. B's set then adds the child, and B's attach callback sets this property
                // to B. It already matches B, so nothing repeats.
                var previousValue = this._StudyNotification.Entity;
                if (((previousValue != value) 
                            || (this._StudyNotification.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._StudyNotification.Entity = null;
                        previousValue.StudyUserNotifications.Remove(this);
                    }
                    this._StudyNotification.Entity = value;
                    if ((value != null))
                    {
                        value.StudyUserNotifications.Add(this);
                        // Copies the parent's ID as it is now. For an unsaved parent that is 0,
                        // because its identity is filled only on insert.
                        this._StudyNotificationID = value.StudyNotificationDBID;
                    }
                    else
                    {
                        // Clearing sets the key to 0, not null, because the field is a
                        // non-nullable long.
                        this._StudyNotificationID = default(long);
                    }
                    this.SendPropertyChanged("StudyNotification");
                }
            }
        }
        
        #region Changed handlers
        partial void OnCreated();
        partial void OnStudyNotificationIDChanging(long value);
        partial void OnStudyNotificationIDChanged();
        partial void OnTargetUserNameChanging(string value);
        partial void OnTargetUserNameChanged();
        partial void OnReadTimeStampChanging(System.Nullable<System.DateTime> value);
        partial void OnReadTimeStampChanged();
        #endregion Changed handlers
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
