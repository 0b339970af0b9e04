/*
 * Maps rows of three SQL Server tables, dbo.UserLastSelection, dbo.StudyUsers and
 * dbo.GRIDMessages, to entity classes through LINQ to SQL mapping attributes. Each column property
 * wraps a private field. Its setter does nothing when the new value equals the stored one;
 * otherwise it raises PropertyChanging before the write and PropertyChanged after it, so change
 * tracking can see the edit. Foreign-key columns share state with EntityRef association fields: a
 * key setter refuses a change once its reference is loaded or assigned. An association setter
 * rewrites the key field directly and keeps the other entity's collection or back-reference in
 * step, so callers should change either the raw keys before any reference is set, or only the
 * references.
 */
namespace JaltaVex.Persistence {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Entity for one row of dbo.UserLastSelection. UserName is the mapped primary key, so the
    /// mapping allows one row per user name. Five nullable or required foreign keys link the row to
    /// a worklist, a site, a subscription, a user and a slot, each with a matching EntityRef
    /// association.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserLastSelection")]
    public class UserLastSelection : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Created once and shared by every instance. Its property name is empty, so
        /// PropertyChanging listeners are told that something changed but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Identity column filled by the database; it is not the primary key in this mapping,
        /// UserName is.
        /// </summary>
        private long _UserSelectionDBID;
        
        private string _UserName;
        
        private string _UserSlotDBID;
        
        private string _SiteId;
        
        private string _OrgWorklistDBID;
        
        /// <summary>
        /// Nullable to match the nullable BigInt column; null means the row points at no
        /// subscription.
        /// </summary>
        private System.Nullable<long> _TeleradiologySubscriptionDBID;
        
        /// <summary>
        /// Maps a TinyInt NOT NULL column, so the range is 0 to 255 and a new instance starts at 0
        /// until set.
        /// </summary>
        private byte _LastSelectedSystemVirtualFolder;
        
        /// <summary>
        /// Holds the related worklist entity, if any; together with _OrgWorklistDBID it forms one
        /// foreign-key pair that the two public properties keep in step.
        /// </summary>
        private EntityRef<OrgWorklist> _OrgWorklist;
        
        private EntityRef<Site> _Site;
        
        private EntityRef<TeleradiologySubscription> _TeleradiologySubscription;
        
        private EntityRef<User> _User;
        
        private EntityRef<UserSlot> _UserSlot;
        
        /// <summary>
        /// Puts every association into its default, empty state with nothing loaded or assigned, so
        /// the key-column setters are free to run until an association is assigned or loaded.
        /// </summary>
        public UserLastSelection() {
			this._OrgWorklist = default(EntityRef<OrgWorklist>);
			this._Site = default(EntityRef<Site>);
			this._TeleradiologySubscription = default(EntityRef<TeleradiologySubscription>);
			this._User = default(EntityRef<User>);
			this._UserSlot = default(EntityRef<UserSlot>);
        }
        /// <summary>
        /// IsDbGenerated keeps this value out of inserts, and AutoSync.Always reads it back from
        /// the database after both inserts and updates, so any value set here is overwritten.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSelectionDBID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long UserSelectionDBID {
            get {
                return this._UserSelectionDBID;
            }
            set {
                // Equal values return early, so assigning the current value raises no events and
                // marks nothing as changed.
                if ((this._UserSelectionDBID != value)) {
                    this.SendPropertyChanging();
                    this._UserSelectionDBID = value;
                    this.SendPropertyChanged("UserSelectionDBID");
                }
            }
        }
        
        /// <summary>
        /// Both the primary key and the foreign key into User; the column is NOT NULL, so a row
        /// must have a user name before it is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string UserName {
            get {
                return this._UserName;
            }
            set {
                if ((this._UserName != value)) {
                    // Once the User reference holds an entity, the raw key can no longer be set;
                    // for example, after User is assigned, setting UserName to a different name
                    // throws, and the caller must assign a different User instead, which rewrites
                    // _UserName itself.
                    if (this._User.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100)")]
        public string UserSlotDBID {
            get {
                return this._UserSlotDBID;
            }
            set {
                // String comparison here is by value, so "abc" and "ABC" count as different and
                // trigger the change events.
                if ((this._UserSlotDBID != value)) {
                    // Same rule as the other keys: once UserSlot is loaded or assigned, change the
                    // slot by assigning the UserSlot property instead.
                    if (this._UserSlot.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserSlotDBID = value;
                    this.SendPropertyChanged("UserSlotDBID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50)")]
        public string SiteId {
            get {
                return this._SiteId;
            }
            set {
                if ((this._SiteId != value)) {
                    // Guards the SiteId key against drifting away from an already loaded or
                    // assigned Site entity.
                    if (this._Site.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SiteId = value;
                    this.SendPropertyChanged("SiteId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgWorklistDBID", DbType="VarChar(50)")]
        public string OrgWorklistDBID {
            get {
                return this._OrgWorklistDBID;
            }
            set {
                if ((this._OrgWorklistDBID != value)) {
                    // Guards the worklist key in the same way; the OrgWorklist setter writes
                    // _OrgWorklistDBID directly and so never reaches this throw.
                    if (this._OrgWorklist.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgWorklistDBID = value;
                    this.SendPropertyChanged("OrgWorklistDBID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeleradiologySubscriptionDBID", DbType="BigInt")]
        public System.Nullable<long> TeleradiologySubscriptionDBID {
            get {
                return this._TeleradiologySubscriptionDBID;
            }
            set {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against 5 counts as a change.
                if ((this._TeleradiologySubscriptionDBID != value)) {
                    // Throws when the subscription reference is already loaded or assigned, even
                    // if the new key value is null.
                    if (this._TeleradiologySubscription.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TeleradiologySubscriptionDBID = value;
                    this.SendPropertyChanged("TeleradiologySubscriptionDBID");
                }
            }
        }
        
        /// <summary>
        /// No foreign key and no guard; any byte value is accepted as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSelectedSystemVirtualFolder", DbType="TinyInt NOT NULL")]
        public byte LastSelectedSystemVirtualFolder {
            get {
                return this._LastSelectedSystemVirtualFolder;
            }
            set {
                if ((this._LastSelectedSystemVirtualFolder != value)) {
                    this.SendPropertyChanging();
                    this._LastSelectedSystemVirtualFolder = value;
                    this.SendPropertyChanged("LastSelectedSystemVirtualFolder");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link: this row's OrgWorklistDBID must equal the worklist's OrgWorklistDBID,
        /// and the worklist keeps this row in its UserLastSelections collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgWorklist_UserLastSelection", Storage="_OrgWorklist", ThisKey="OrgWorklistDBID", OtherKey="OrgWorklistDBID", IsForeignKey=true)]
        public OrgWorklist OrgWorklist {
            get {
                return this._OrgWorklist.Entity;
            }
            set {
                OrgWorklist previousValue = this._OrgWorklist.Entity;
                // The second test lets the setter run even when the same value is assigned, as
                // long as the reference was never loaded or assigned. Assigning null to a fresh
                // instance therefore still marks the reference as assigned and clears the key
                // field.
                if (((previousValue != value) 
                            || (this._OrgWorklist.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before the old worklist's collection is
                        // changed. If that removal sets this property to null in turn, the
                        // re-entered setter finds previousValue null and the reference already
                        // assigned, so it does nothing instead of recursing.
                        this._OrgWorklist.Entity = null;
                        previousValue.UserLastSelections.Remove(this);
                    }
                    // The new entity is stored before it is added to the new worklist's
                    // collection, so an add that reads this property back sees the new value.
                    this._OrgWorklist.Entity = value;
                    if ((value != null)) {
                        value.UserLastSelections.Add(this);
                        // Writes the field, not the OrgWorklistDBID property, because that setter
                        // would throw now that the reference holds a value. For example, assigning
                        // a worklist whose key is "W1" sets _OrgWorklistDBID to "W1" and raises
                        // only the "OrgWorklist" event.
                        this._OrgWorklistDBID = value.OrgWorklistDBID;
                    }
                    else {
                        // Unlinking clears the key as well, so the column is written as NULL on
                        // the next save.
                        this._OrgWorklistDBID = default(string);
                    }
                    this.SendPropertyChanged("OrgWorklist");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to Site matched on SiteId; the site lists this row in its
        /// UserLastSelections collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_UserLastSelection", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
        public Site Site {
            get {
                return this._Site.Entity;
            }
            set {
                Site previousValue = this._Site.Entity;
                if (((previousValue != value) 
                            || (this._Site.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Site.Entity = null;
                        // Removing from the old site's collection after clearing the reference
                        // keeps both sides consistent and avoids re-entering this branch.
                        previousValue.UserLastSelections.Remove(this);
                    }
                    this._Site.Entity = value;
                    if ((value != null)) {
                        value.UserLastSelections.Add(this);
                        // Copies the site's key into the field directly, bypassing the guarded
                        // SiteId setter.
                        this._SiteId = value.SiteId;
                    }
                    else {
                        this._SiteId = default(string);
                    }
                    this.SendPropertyChanged("Site");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to TeleradiologySubscription on its BigInt key; the key property here
        /// is nullable, so this link is optional.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeleradiologySubscription_UserLastSelection", Storage="_TeleradiologySubscription", ThisKey="TeleradiologySubscriptionDBID", OtherKey="TeleradiologySubscriptionDBID", IsForeignKey=true)]
        public TeleradiologySubscription TeleradiologySubscription {
            get {
                return this._TeleradiologySubscription.Entity;
            }
            set {
                TeleradiologySubscription previousValue = this._TeleradiologySubscription.Entity;
                if (((previousValue != value) 
                            || (this._TeleradiologySubscription.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._TeleradiologySubscription.Entity = null;
                        previousValue.UserLastSelections.Remove(this);
                    }
                    this._TeleradiologySubscription.Entity = value;
                    if ((value != null)) {
                        value.UserLastSelections.Add(this);
                        // Takes the subscription's key as it stands; whatever value that entity
                        // holds at this moment is what gets stored.
                        this._TeleradiologySubscriptionDBID = value.TeleradiologySubscriptionDBID;
                    }
                    else {
                        // Unlinking sets the key to null, not 0, which matches the nullable
                        // column.
                        this._TeleradiologySubscriptionDBID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("TeleradiologySubscription");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link: the user holds a single UserLastSelection back-reference rather than a
        /// collection, matched on UserName.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_UserLastSelection", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
        public User User {
            get {
                return this._User.Entity;
            }
            set {
                User previousValue = this._User.Entity;
                if (((previousValue != value) 
                            || (this._User.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._User.Entity = null;
                        // Detaches the old user's back-reference so that user no longer points at
                        // this row.
                        previousValue.UserLastSelection = null;
                    }
                    this._User.Entity = value;
                    if ((value != null)) {
                        // For example, moving this row from user A to user B clears it from A,
                        // stores B, sets B.UserLastSelection to this row and copies B's name into
                        // the primary key field _UserName.
                        value.UserLastSelection = this;
                        this._UserName = value.UserName;
                    }
                    else {
                        // Setting User to null also clears the primary key field, so the row
                        // cannot be inserted again until a user or user name is supplied.
                        this._UserName = default(string);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to UserSlot matched on UserSlotDBID; the slot keeps this row in its
        /// UserLastSelections collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserLastSelection", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
        public UserSlot UserSlot {
            get {
                return this._UserSlot.Entity;
            }
            set {
                UserSlot previousValue = this._UserSlot.Entity;
                if (((previousValue != value) 
                            || (this._UserSlot.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._UserSlot.Entity = null;
                        previousValue.UserLastSelections.Remove(this);
                    }
                    this._UserSlot.Entity = value;
                    if ((value != null)) {
                        value.UserLastSelections.Add(this);
                        // Direct field write for the same reason as the other links: the
                        // UserSlotDBID setter would throw once UserSlot holds a value.
                        this._UserSlotDBID = value.UserSlotDBID;
                    }
                    else {
                        this._UserSlotDBID = default(string);
                    }
                    this.SendPropertyChanged("UserSlot");
                }
            }
        }
        
        /// <summary>
        /// Raised before each accepted change to a column or an association.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each accepted change, carrying the name of the changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The null check skips raising when nobody subscribed; the shared empty-name args mean one
        /// allocation for every call on every instance.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new event args on each call, because the property name differs from call to
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for one row of dbo.StudyUsers, linking a user name to a study within an organisation,
    /// along with a role, a rank and an assignment time. Its own identity column is the primary
    /// key, so the same user and study can appear in more than one row as far as this mapping is
    /// concerned.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyUsers")]
    public class StudyUser : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Shared, name-less PropertyChanging args for this class, as in the other entities.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _DBID;
        
        private string _UserName;
        
        /// <summary>
        /// Nullable to match the nullable Int column; null means no role is recorded.
        /// </summary>
        private System.Nullable<int> _RoleType;
        
        /// <summary>
        /// NOT NULL, so a new instance starts at 0 and is saved as 0 unless set.
        /// </summary>
        private long _Rank;
        
        private string _StudyOUID;
        
        /// <summary>
        /// Second half of the composite foreign key into OrgStudyOUID; see StudyOUID.
        /// </summary>
        private string _OrgId;

        private System.Nullable<System.DateTime> _TimeAssigned;
        
        private EntityRef<User> _User;
        
        private EntityRef<OrgStudyOUID> _OrgStudyOUID;
        
        /// <summary>
        /// Both associations start empty, so StudyOUID, OrgId and UserName can be set freely until
        /// a reference is assigned or loaded.
        /// </summary>
        public StudyUser() {
			this._User = default(EntityRef<User>);
			this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
        }
        /// <summary>
        /// Identity primary key. AutoSync.OnInsert reads the generated value back only after an
        /// insert, unlike the Always setting used for the identity columns of the other two
        /// classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long DBID {
            get {
                return this._DBID;
            }
            set {
                if ((this._DBID != value)) {
                    this.SendPropertyChanging();
                    this._DBID = value;
                    this.SendPropertyChanged("DBID");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike UserLastSelection.UserName, so a study row may exist with no user
        /// linked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)")]
        public string UserName {
            get {
                return this._UserName;
            }
            set {
                if ((this._UserName != value)) {
                    if (this._User.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Int")]
        public System.Nullable<int> RoleType {
            get {
                return this._RoleType;
            }
            set {
                if ((this._RoleType != value)) {
                    this.SendPropertyChanging();
                    this._RoleType = value;
                    this.SendPropertyChanged("RoleType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="BigInt NOT NULL")]
        public long Rank {
            get {
                return this._Rank;
            }
            set {
                if ((this._Rank != value)) {
                    this.SendPropertyChanging();
                    this._Rank = value;
                    this.SendPropertyChanged("Rank");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key (StudyOUID, OrgId) that must match an OrgStudyOUID row;
        /// NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string StudyOUID {
            get {
                return this._StudyOUID;
            }
            set {
                if ((this._StudyOUID != value)) {
                    // Both halves of the composite key are guarded by the same reference, so once
                    // OrgStudyOUID is loaded or assigned, neither StudyOUID nor OrgId can be
                    // changed directly.
                    if (this._OrgStudyOUID.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string OrgId {
            get {
                return this._OrgId;
            }
            set {
                if ((this._OrgId != value)) {
                    // Same guard as StudyOUID: changing only the org half would make the key point
                    // at a different OrgStudyOUID row than the one held.
                    if (this._OrgStudyOUID.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; null means no assignment time is recorded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeAssigned", DbType="DateTime")]
        public System.Nullable<System.DateTime> TimeAssigned {
            get {
                return this._TimeAssigned;
            }
            set {
                if ((this._TimeAssigned != value)) {
                    this.SendPropertyChanging();
                    this._TimeAssigned = value;
                    this.SendPropertyChanged("TimeAssigned");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to User: unlike UserLastSelection's one-to-one link, the user keeps
        /// this row in a StudyUsers collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyUser", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
        public User User {
            get {
                return this._User.Entity;
            }
            set {
                User previousValue = this._User.Entity;
                if (((previousValue != value) 
                            || (this._User.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._User.Entity = null;
                        // Clearing the reference first means that if the removal sets User back to
                        // null, the re-entered setter does nothing.
                        previousValue.StudyUsers.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null)) {
                        value.StudyUsers.Add(this);
                        // Copies the user's name into the field directly, because the UserName
                        // setter would throw now that the reference holds a value.
                        this._UserName = value.UserName;
                    }
                    else {
                        this._UserName = default(string);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }
        
        /// <summary>
        /// Association on a two-column key; ThisKey and OtherKey list the columns in the same
        /// order, so StudyOUID matches StudyOUID and OrgId matches OrgId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyUser", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true)]
        public OrgStudyOUID OrgStudyOUID {
            get {
                return this._OrgStudyOUID.Entity;
            }
            set {
                OrgStudyOUID previousValue = this._OrgStudyOUID.Entity;
                if (((previousValue != value) 
                            || (this._OrgStudyOUID.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._OrgStudyOUID.Entity = null;
                        // Detaches this row from the previous org-study's StudyUsers collection
                        // after clearing the reference.
                        previousValue.StudyUsers.Remove(this);
                    }
                    this._OrgStudyOUID.Entity = value;
                    if ((value != null)) {
                        value.StudyUsers.Add(this);
                        // Both key fields are copied from the new entity, so the pair always names
                        // that one entity; for example, an entity with ("S1", "O1") sets
                        // _StudyOUID to "S1" and _OrgId to "O1".
                        this._StudyOUID = value.StudyOUID;
                        this._OrgId = value.OrgId;
                    }
                    else {
                        // Both halves are cleared together; because both columns are NOT NULL, the
                        // row cannot be saved until a new org-study or new key values are set.
                        this._StudyOUID = default(string);
                        this._OrgId = default(string);
                    }
                    // Only "OrgStudyOUID" is reported; listeners watching StudyOUID or OrgId get
                    // no separate event for the key rewrite.
                    this.SendPropertyChanged("OrgStudyOUID");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as in the other entities: no event when nothing is subscribed, and one
        /// shared args object with an empty name.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Reports the exact property name passed in by each setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for one row of dbo.GRIDMessages: a message with source and destination node ids, an
    /// optional organisation link, status flags, and its state held both as text and as binary. Org
    /// is its only association; every other column is a plain value with no guard.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GRIDMessages")]
    public class GRIDMessage : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// String primary key that the database does not generate, so a caller must set it before
        /// insert.
        /// </summary>
        private string _DBID;
        
        private string _OrgId;
        
        private string _Type;
        
        private System.Nullable<System.DateTime> _MessageDate;
        
        /// <summary>
        /// Nullable Bit flag; null, false and true are three distinct states, and moving between
        /// any two of them raises change events.
        /// </summary>
        private System.Nullable<bool> _IsProcessed;
        
        private string _SrcNodeID;
        
        private string _DestNodeID;
        
        private System.Nullable<bool> _IsPublished;
        
        private string _Version;
        
        private string _EffectedStudyOUID;
        
        private string _EffectedUserName;
        
        private System.Nullable<bool> _IsOnError;
        
        /// <summary>
        /// Maps NVarChar(MAX), so any length of text fits in the column.
        /// </summary>
        private string _StateXML;
        
        /// <summary>
        /// NOT NULL BigInt, so a new instance starts at 0.
        /// </summary>
        private long _PulledStatus;
        
        /// <summary>
        /// Database-generated identity column that is not the primary key; DBID is.
        /// </summary>
        private long _UID;
        
        /// <summary>
        /// Nullable BigInt; null means no number is recorded.
        /// </summary>
        private System.Nullable<long> _DCMessageNo;
        
        /// <summary>
        /// Binary wrapper mapped to VarBinary(MAX); see CompressedStateXML for how updates treat
        /// it.
        /// </summary>
        private System.Data.Linq.Binary _CompressedStateXML;
        
        /// <summary>
        /// Holds the optional organisation entity paired with _OrgId.
        /// </summary>
        private EntityRef<Org> _Org;
        
        public GRIDMessage() {
			this._Org = default(EntityRef<Org>);
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string DBID {
            get {
                return this._DBID;
            }
            set {
                if ((this._DBID != value)) {
                    this.SendPropertyChanging();
                    this._DBID = value;
                    this.SendPropertyChanged("DBID");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key into Org; null means the message belongs to no organisation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
        public string OrgId {
            get {
                return this._OrgId;
            }
            set {
                if ((this._OrgId != value)) {
                    // Once Org is loaded or assigned, change the organisation through the Org
                    // property, which rewrites _OrgId itself.
                    if (this._Org.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50)")]
        public string Type {
            get {
                return this._Type;
            }
            set {
                if ((this._Type != value)) {
                    this.SendPropertyChanging();
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> MessageDate {
            get {
                return this._MessageDate;
            }
            set {
                if ((this._MessageDate != value)) {
                    this.SendPropertyChanging();
                    this._MessageDate = value;
                    this.SendPropertyChanged("MessageDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessed", DbType="Bit")]
        public System.Nullable<bool> IsProcessed {
            get {
                return this._IsProcessed;
            }
            set {
                if ((this._IsProcessed != value)) {
                    this.SendPropertyChanging();
                    this._IsProcessed = value;
                    this.SendPropertyChanged("IsProcessed");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrcNodeID", DbType="VarChar(50)")]
        public string SrcNodeID {
            get {
                return this._SrcNodeID;
            }
            set {
                if ((this._SrcNodeID != value)) {
                    this.SendPropertyChanging();
                    this._SrcNodeID = value;
                    this.SendPropertyChanged("SrcNodeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestNodeID", DbType="VarChar(50)")]
        public string DestNodeID {
            get {
                return this._DestNodeID;
            }
            set {
                if ((this._DestNodeID != value)) {
                    this.SendPropertyChanging();
                    this._DestNodeID = value;
                    this.SendPropertyChanged("DestNodeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublished", DbType="Bit")]
        public System.Nullable<bool> IsPublished {
            get {
                return this._IsPublished;
            }
            set {
                if ((this._IsPublished != value)) {
                    this.SendPropertyChanging();
                    this._IsPublished = value;
                    this.SendPropertyChanged("IsPublished");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(20)")]
        public string Version {
            get {
                return this._Version;
            }
            set {
                if ((this._Version != value)) {
                    this.SendPropertyChanging();
                    this._Version = value;
                    this.SendPropertyChanged("Version");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedStudyOUID", DbType="VarChar(100)")]
        public string EffectedStudyOUID {
            get {
                return this._EffectedStudyOUID;
            }
            set {
                if ((this._EffectedStudyOUID != value)) {
                    this.SendPropertyChanging();
                    this._EffectedStudyOUID = value;
                    this.SendPropertyChanged("EffectedStudyOUID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectedUserName", DbType="VarChar(50)")]
        public string EffectedUserName {
            get {
                return this._EffectedUserName;
            }
            set {
                if ((this._EffectedUserName != value)) {
                    this.SendPropertyChanging();
                    this._EffectedUserName = value;
                    this.SendPropertyChanged("EffectedUserName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOnError", DbType="Bit")]
        public System.Nullable<bool> IsOnError {
            get {
                return this._IsOnError;
            }
            set {
                if ((this._IsOnError != value)) {
                    this.SendPropertyChanging();
                    this._IsOnError = value;
                    this.SendPropertyChanged("IsOnError");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML", DbType="NVarChar(MAX)")]
        public string StateXML {
            get {
                return this._StateXML;
            }
            set {
                if ((this._StateXML != value)) {
                    this.SendPropertyChanging();
                    this._StateXML = value;
                    this.SendPropertyChanged("StateXML");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PulledStatus", DbType="BigInt NOT NULL")]
        public long PulledStatus {
            get {
                return this._PulledStatus;
            }
            set {
                if ((this._PulledStatus != value)) {
                    this.SendPropertyChanging();
                    this._PulledStatus = value;
                    this.SendPropertyChanged("PulledStatus");
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated keeps this out of inserts, and AutoSync.Always refreshes it from the
        /// database after every insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long UID {
            get {
                return this._UID;
            }
            set {
                if ((this._UID != value)) {
                    this.SendPropertyChanging();
                    this._UID = value;
                    this.SendPropertyChanged("UID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCMessageNo", DbType="BigInt")]
        public System.Nullable<long> DCMessageNo {
            get {
                return this._DCMessageNo;
            }
            set {
                if ((this._DCMessageNo != value)) {
                    this.SendPropertyChanging();
                    this._DCMessageNo = value;
                    this.SendPropertyChanged("DCMessageNo");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic-concurrency comparison, so a
        /// change to it elsewhere does not by itself make an update of this row fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedStateXML", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary CompressedStateXML {
            get {
                return this._CompressedStateXML;
            }
            set {
                if ((this._CompressedStateXML != value)) {
                    this.SendPropertyChanging();
                    this._CompressedStateXML = value;
                    this.SendPropertyChanged("CompressedStateXML");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to Org matched on OrgId; the organisation keeps this message in its
        /// GRIDMessages collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_GRIDMessage", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org {
            get {
                return this._Org.Entity;
            }
            set {
                Org previousValue = this._Org.Entity;
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Org.Entity = null;
                        // Runs after the reference is cleared, so if the removal calls back into
                        // this setter with null, that call does nothing.
                        previousValue.GRIDMessages.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null)) {
                        value.GRIDMessages.Add(this);
                        // Field write bypasses the guarded OrgId setter; for example, assigning an
                        // Org whose OrgId is "O7" sets _OrgId to "O7" and raises only "Org".
                        this._OrgId = value.OrgId;
                    }
                    else {
                        // Unlinking sets OrgId to null, which the nullable column accepts.
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging, if anyone subscribed, with the shared empty-name args, before
        /// the field is written.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged after the write, so handlers read the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
