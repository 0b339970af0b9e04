/*
 * Maps a row of dbo.UserSlotMessages to a change-tracked entity: a message for a user slot, with a
 * type, a time, an optional processed flag, optional extra arguments and an optional link to a
 * user-slot notification. Scalar setters skip equal values and wrap each write in hooks and change
 * events. The two foreign-key columns refuse edits once their reference is loaded or assigned. The
 * reference setters move this message between the parents' UserSlotMessages collections and copy
 * the parent's key into the backing field, so column and reference agree.
 */
namespace JaltaVex.Persistence {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotMessages")]
    public partial class UserSlotMessage : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging event, so those events carry an empty property name and
        /// need no allocation per set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _UID;
        
        private string _UserSlot;
        
        private int _MessageType;
        
        private System.DateTime _DateTime;
        
        private System.Nullable<bool> _IsProcessed;
        
        private string _NotifyArgsExt;

        private System.Nullable<long> _NotitificationUID;

        /// <summary>
        /// Reference to the slot named by UserSlot. A default EntityRef counts as neither loaded
        /// nor assigned, so UserSlot stays editable until this is used.
        /// </summary>
        private EntityRef<UserSlot> _UserSlot1;

        /// <summary>
        /// Reference to the notification whose UID is stored in NotitificationUID; it locks that
        /// column in the same way.
        /// </summary>
        private EntityRef<UserSlotNotification> _UserSlotNotification;

        public UserSlotMessage()
        {
            this._UserSlot1 = default(EntityRef<UserSlot>);
            this._UserSlotNotification = default(EntityRef<UserSlotNotification>);
            // Runs after both references are reset; with no partial implementation the call is
            // dropped.
            OnCreated();
        }

        /// <summary>
        /// Identity column: the database assigns it on insert and AutoSync reads it back, so an
        /// unsaved message holds 0.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlot", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
                    // UserSlot is the foreign key to UserSlot.UserSlotDBID. After the reference is
                    // loaded or assigned, change the slot through UserSlot1, which writes this
                    // field without the check.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTime", DbType="DateTime NOT NULL")]
        public System.DateTime DateTime
        {
            get
            {
                return this._DateTime;
            }
            set
            {
                if ((this._DateTime != value))
                {
                    this.OnDateTimeChanging(value);
                    this.SendPropertyChanging();
                    this._DateTime = value;
                    this.SendPropertyChanged("DateTime");
                    this.OnDateTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable like its Bit column. Lifted != makes null to false a change and null to null no
        /// change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessed", DbType="Bit")]
        public System.Nullable<bool> IsProcessed
        {
            get
            {
                return this._IsProcessed;
            }
            set
            {
                if ((this._IsProcessed != value))
                {
                    this.OnIsProcessedChanging(value);
                    this.SendPropertyChanging();
                    this._IsProcessed = value;
                    this.SendPropertyChanged("IsProcessed");
                    this.OnIsProcessedChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar, unlike the VarChar columns here, so it holds Unicode text; it may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifyArgsExt", DbType="NVarChar(MAX)")]
        public string NotifyArgsExt
        {
            get
            {
                return this._NotifyArgsExt;
            }
            set
            {
                if ((this._NotifyArgsExt != value))
                {
                    this.OnNotifyArgsExtChanging(value);
                    this.SendPropertyChanging();
                    this._NotifyArgsExt = value;
                    this.SendPropertyChanged("NotifyArgsExt");
                    this.OnNotifyArgsExtChanged();
                }
            }
        }
        
        /// <summary>
        /// Optional foreign key to UserSlotNotification.UID; null leaves the message without a
        /// notification.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotitificationUID", DbType="BigInt")]
        public System.Nullable<long> NotitificationUID
        {
            get
            {
                return this._NotitificationUID;
            }
            set
            {
                // Lifted inequality on long?: null against 5 counts as a change, null against null
                // does not.
                if ((this._NotitificationUID != value))
                {
                    if (this._UserSlotNotification.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnNotitificationUIDChanging(value);
                    this.SendPropertyChanging();
                    this._NotitificationUID = value;
                    this.SendPropertyChanged("NotitificationUID");
                    this.OnNotitificationUIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotMessage", Storage="_UserSlot1", ThisKey="UserSlot", OtherKey="UserSlotDBID", IsForeignKey=true)]
        public UserSlot UserSlot1
        {
            get
            {
                return this._UserSlot1.Entity;
            }
            set
            {
                var previousValue = this._UserSlot1.Entity;
                // Runs on a real change or while nothing is loaded or assigned. The first
                // assignment, even of null, always goes through, and from then on the UserSlot
                // setter throws on a new value.
                if (((previousValue != value) 
                            || (this._UserSlot1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before removing from the old slot's collection, so a re-entrant
                        // call that sets this reference to null finds nothing left to do.
                        this._UserSlot1.Entity = null;
                        previousValue.UserSlotMessages.Remove(this);
                    }
                    this._UserSlot1.Entity = value;
                    if ((value != null))
                    {
                        value.UserSlotMessages.Add(this);
                        // Written to the field, not through UserSlot, so no UserSlot events fire;
                        // listeners see only the UserSlot1 change.
                        this._UserSlot = value.UserSlotDBID;
                    }
                    else
                    {
                        this._UserSlot = default(string);
                    }
                    this.SendPropertyChanged("UserSlot1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlotNotification_UserSlotMessage", Storage="_UserSlotNotification", ThisKey="NotitificationUID", OtherKey="UID", IsForeignKey=true)]
        public UserSlotNotification UserSlotNotification
        {
            get
            {
                return this._UserSlotNotification.Entity;
            }
            set
            {
                UserSlotNotification previousValue = this._UserSlotNotification.Entity;
                if (((previousValue != value) 
                            || (this._UserSlotNotification.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._UserSlotNotification.Entity = null;
                        previousValue.UserSlotMessages.Remove(this);
                    }
                    this._UserSlotNotification.Entity = value;
                    if ((value != null))
                    {
                        value.UserSlotMessages.Add(this);
                        // Copies the notification's UID as it is at this moment, wrapped into the
                        // nullable key.
                        this._NotitificationUID = value.UID;
                    }
                    else
                    {
                        // Clearing the reference nulls the key, which the nullable BigInt column
                        // accepts.
                        this._NotitificationUID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("UserSlotNotification");
                }
            }
        }
        #region Changed handlers
        /// <summary>
        /// A partial class may implement these. Changing hooks get the new value before it is
        /// stored, and Changed hooks run after the changed event.
        /// </summary>
        partial void OnCreated();
        partial void OnUIDChanging(long value);
        partial void OnUIDChanged();
        partial void OnUserSlotChanging(string value);
        partial void OnUserSlotChanged();
        partial void OnMessageTypeChanging(int value);
        partial void OnMessageTypeChanged();
        partial void OnDateTimeChanging(System.DateTime value);
        partial void OnDateTimeChanged();
        partial void OnIsProcessedChanging(System.Nullable<bool> value);
        partial void OnIsProcessedChanged();
        partial void OnNotifyArgsExtChanging(string value);
        partial void OnNotifyArgsExtChanged();
        partial void OnNotitificationUIDChanging(System.Nullable<long> value);
        partial void OnNotitificationUIDChanged();
        #endregion Changed handlers
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notifications go out; with no subscribers it does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a fresh argument per call carrying the property name, for example
        /// "UserSlotNotification" after that reference changes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
