/*
 * Maps one row of the dbo.UserSlotSettings table to an object for LINQ to SQL. The row holds
 * per-slot settings such as identifiers, integration usernames and passwords, and feature
 * switches. Each mapped property wraps a private storage field. Its setter compares the new value
 * with the old one and, only when they differ, raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property name. The UserSlot association links the row to a
 * UserSlot through UserSlotDBID and keeps the key field and the other end's UserSlotSettings
 * property in step. Once that association is loaded or assigned, the UserSlotDBID setter refuses
 * direct key changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    /// <summary>
    /// The Table mapping ties each instance to one row of dbo.UserSlotSettings, and the two
    /// notification interfaces let a listener such as a DataContext change tracker see every edit
    /// made through the setters. Column attributes name a Storage field, so LINQ to SQL fills those
    /// fields directly when it reads a row. Loading therefore bypasses the setters and raises no
    /// change events.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotSettings")]
    public class UserSlotSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Signature is the widest text column here, at NVarChar(4000). Like every other string
        /// field it stays null until a row is loaded or a setter assigns it.
        /// </summary>
        private string _Signature;
        
        private string _Email;
        
        private string _RISID;
        
        private string _PACSID;
        
        private string _UserSlotDBID;
        
        private string _DBID;
        
        private string _IndigitalVRUsername;
        
        private string _IndigitalVRPassword;
        
        private string _NuanceVRUsername;
        
        private bool _IndigitalVREnabled;
        
        private bool _NuanceVREnabled;
        
        /// <summary>
        /// Nullable because its column is a DateTime that allows NULL. A null here means no date is
        /// stored, not a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _DisapprovingDate;
        
        private bool _BeluxVREnabled;
        
        private string _BeluxVRUsername;
        
        private string _UniservRemoteSignatureCredential;
        
        private bool _OnlyReportSpecifiedContracts;
        
        private bool _OnlyReportSpecifiedLocations;
        
        private bool _OnlyReportSpecifiedReferralSources;
        
        private bool _EnableSharedToMeVirtualFolder;
        
        private string _VendorID;
        
        private bool _AdvantisCurationToolEnabled;
        
        private bool _QuibimAnnotationToolEnabled;
        
        private string _CVI42UserID;
        
        private bool _CanAddSeriesInfo;
        
        private bool _AugnitoVREnabled;
        
        private string _AugnitoLMID;
        
        private string _AugnitoVRUsername;
        
        private string _TeraReconUsername;
        
        private string _TeraReconPassword;
        
        private string _VoisisVRUsername;
        
        private string _VoisisVRPassword;
        
        private bool _VoisisVREnabled;
        
        /// <summary>
        /// Unlike the other flags, this field is a nullable bool because its BIT column is not
        /// declared NOT NULL. It can therefore hold true, false or no value at all.
        /// </summary>
        private System.Nullable<bool> _HideSnapshotTitle;

        /// <summary>
        /// Holds the related UserSlot for the association declared on the UserSlot property. The
        /// Storage setting on that attribute lets LINQ to SQL set this field up directly, including
        /// for deferred loading.
        /// </summary>
        private EntityRef<UserSlot> _UserSlot;
        public UserSlotSetting()
        {
            // A default EntityRef starts with no entity and no loaded or assigned value. On a
            // fresh instance, UserSlotDBID can therefore be set directly without tripping the
            // foreign-key check in its setter.
            this._UserSlot = default(EntityRef<UserSlot>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Signature", DbType="NVarChar(4000)")]
        public string Signature
        {
            get
            {
                return this._Signature;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no events and
                // leaves the entity unchanged for the tracker. Assigning null over null is also a
                // no-op.
                if ((this._Signature != value))
                {
                    // Changing is raised before the field is written, so a listener can capture
                    // the old state. Changed is raised after the write, so the listener sees the
                    // new value. Swapping these two steps would hand the tracker the
                    // already-changed value as the original.
                    this.SendPropertyChanging();
                    this._Signature = value;
                    this.SendPropertyChanged("Signature");
                }
            }
        }
        
        /// <summary>
        /// The DbType length, here 150 characters, is not enforced by the setter. A longer string
        /// is stored in the field unchanged, and only the database decides what happens when it is
        /// saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(150)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISID", DbType="VarChar(150)")]
        public string RISID
        {
            get
            {
                return this._RISID;
            }
            set
            {
                if ((this._RISID != value))
                {
                    this.SendPropertyChanging();
                    this._RISID = value;
                    this.SendPropertyChanged("RISID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PACSID", DbType="VarChar(350)")]
        public string PACSID
        {
            get
            {
                return this._PACSID;
            }
            set
            {
                if ((this._PACSID != value))
                {
                    this.SendPropertyChanging();
                    this._PACSID = value;
                    this.SendPropertyChanged("PACSID");
                }
            }
        }

        /// <summary>
        /// Foreign key column that matches the UserSlot's UserSlotDBID through the association
        /// below. It is nullable, so a settings row may exist without a slot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100)")]
        public string UserSlotDBID
        {
            get
            {
                return this._UserSlotDBID;
            }
            set
            {
                if ((this._UserSlotDBID != value))
                {
                    // Once the UserSlot reference has been loaded or assigned, changing the key
                    // alone would leave the key and the referenced object disagreeing, so this
                    // throws instead. After that point the link must be changed by assigning the
                    // UserSlot property, which sets the key itself.
                    if (this._UserSlot.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserSlotDBID = value;
                    this.SendPropertyChanged("UserSlotDBID");
                }
            }
        }
        
        /// <summary>
        /// DBID is the primary key and the only column marked CanBeNull=false. It is the row's
        /// identity for LINQ to SQL, and the setter itself places no guard on changing it once the
        /// entity is tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string DBID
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalVRUsername", DbType="NVarChar(100)")]
        public string IndigitalVRUsername
        {
            get
            {
                return this._IndigitalVRUsername;
            }
            set
            {
                if ((this._IndigitalVRUsername != value))
                {
                    this.SendPropertyChanging();
                    this._IndigitalVRUsername = value;
                    this.SendPropertyChanged("IndigitalVRUsername");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalVRPassword", DbType="NVarChar(100)")]
        public string IndigitalVRPassword
        {
            get
            {
                return this._IndigitalVRPassword;
            }
            set
            {
                if ((this._IndigitalVRPassword != value))
                {
                    this.SendPropertyChanging();
                    this._IndigitalVRPassword = value;
                    this.SendPropertyChanged("IndigitalVRPassword");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuanceVRUsername", DbType="NVarChar(100)")]
        public string NuanceVRUsername
        {
            get
            {
                return this._NuanceVRUsername;
            }
            set
            {
                if ((this._NuanceVRUsername != value))
                {
                    this.SendPropertyChanging();
                    this._NuanceVRUsername = value;
                    this.SendPropertyChanged("NuanceVRUsername");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL columns map to plain bool. A new instance therefore starts with false for
        /// every such flag, and that false is what gets inserted unless a setter changes it first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalVREnabled", DbType="Bit NOT NULL")]
        public bool IndigitalVREnabled
        {
            get
            {
                return this._IndigitalVREnabled;
            }
            set
            {
                if ((this._IndigitalVREnabled != value))
                {
                    this.SendPropertyChanging();
                    this._IndigitalVREnabled = value;
                    this.SendPropertyChanged("IndigitalVREnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuanceVREnabled", DbType="Bit NOT NULL")]
        public bool NuanceVREnabled
        {
            get
            {
                return this._NuanceVREnabled;
            }
            set
            {
                if ((this._NuanceVREnabled != value))
                {
                    this.SendPropertyChanging();
                    this._NuanceVREnabled = value;
                    this.SendPropertyChanged("NuanceVREnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisapprovingDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DisapprovingDate
        {
            get
            {
                return this._DisapprovingDate;
            }
            set
            {
                // The comparison is lifted over Nullable. With null on both sides it returns
                // false, and with null on one side and a date on the other it returns true.
                // Clearing a stored date to null therefore still raises both events.
                if ((this._DisapprovingDate != value))
                {
                    this.SendPropertyChanging();
                    this._DisapprovingDate = value;
                    this.SendPropertyChanged("DisapprovingDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeluxVREnabled", DbType="Bit NOT NULL")]
        public bool BeluxVREnabled
        {
            get
            {
                return this._BeluxVREnabled;
            }
            set
            {
                if ((this._BeluxVREnabled != value))
                {
                    this.SendPropertyChanging();
                    this._BeluxVREnabled = value;
                    this.SendPropertyChanged("BeluxVREnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeluxVRUsername", DbType="NVarChar(100)")]
        public string BeluxVRUsername
        {
            get
            {
                return this._BeluxVRUsername;
            }
            set
            {
                if ((this._BeluxVRUsername != value))
                {
                    this.SendPropertyChanging();
                    this._BeluxVRUsername = value;
                    this.SendPropertyChanged("BeluxVRUsername");
                }
            }
        }
        
        /// <summary>
        /// This credential column is capped at NVarChar(50), half the size of the other username
        /// and password columns. As elsewhere, the setter does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniservRemoteSignatureCredential", DbType="NVarChar(50)")]
        public string UniservRemoteSignatureCredential
        {
            get
            {
                return this._UniservRemoteSignatureCredential;
            }
            set
            {
                if ((this._UniservRemoteSignatureCredential != value))
                {
                    this.SendPropertyChanging();
                    this._UniservRemoteSignatureCredential = value;
                    this.SendPropertyChanged("UniservRemoteSignatureCredential");
                }
            }
        }
        
        /// <summary>
        /// The three OnlyReportSpecified flags are separate NOT NULL bits, each with its own setter
        /// and events. The shown code applies no rule linking them, so any combination can be
        /// stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlyReportSpecifiedContracts", DbType="Bit NOT NULL")]
        public bool OnlyReportSpecifiedContracts
        {
            get
            {
                return this._OnlyReportSpecifiedContracts;
            }
            set
            {
                if ((this._OnlyReportSpecifiedContracts != value))
                {
                    this.SendPropertyChanging();
                    this._OnlyReportSpecifiedContracts = value;
                    this.SendPropertyChanged("OnlyReportSpecifiedContracts");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlyReportSpecifiedLocations", DbType="Bit NOT NULL")]
        public bool OnlyReportSpecifiedLocations
        {
            get
            {
                return this._OnlyReportSpecifiedLocations;
            }
            set
            {
                if ((this._OnlyReportSpecifiedLocations != value))
                {
                    this.SendPropertyChanging();
                    this._OnlyReportSpecifiedLocations = value;
                    this.SendPropertyChanged("OnlyReportSpecifiedLocations");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlyReportSpecifiedReferralSources", DbType="Bit NOT NULL")]
        public bool OnlyReportSpecifiedReferralSources
        {
            get
            {
                return this._OnlyReportSpecifiedReferralSources;
            }
            set
            {
                if ((this._OnlyReportSpecifiedReferralSources != value))
                {
                    this.SendPropertyChanging();
                    this._OnlyReportSpecifiedReferralSources = value;
                    this.SendPropertyChanged("OnlyReportSpecifiedReferralSources");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableSharedToMeVirtualFolder", DbType="Bit NOT NULL")]
        public bool EnableSharedToMeVirtualFolder
        {
            get
            {
                return this._EnableSharedToMeVirtualFolder;
            }
            set
            {
                if ((this._EnableSharedToMeVirtualFolder != value))
                {
                    this.SendPropertyChanging();
                    this._EnableSharedToMeVirtualFolder = value;
                    this.SendPropertyChanged("EnableSharedToMeVirtualFolder");
                }
            }
        }
        
        /// <summary>
        /// VendorID is VarChar rather than NVarChar, like RISID, PACSID, UserSlotDBID, DBID and
        /// AugnitoLMID. These columns are declared as non-Unicode text, while names, emails and
        /// credentials use NVarChar.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorID", DbType="VarChar(50)")]
        public string VendorID
        {
            get
            {
                return this._VendorID;
            }
            set
            {
                if ((this._VendorID != value))
                {
                    this.SendPropertyChanging();
                    this._VendorID = value;
                    this.SendPropertyChanged("VendorID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvantisCurationToolEnabled", DbType="Bit NOT NULL")]
        public bool AdvantisCurationToolEnabled
        {
            get
            {
                return this._AdvantisCurationToolEnabled;
            }
            set
            {
                if ((this._AdvantisCurationToolEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._AdvantisCurationToolEnabled = value;
                    this.SendPropertyChanged("AdvantisCurationToolEnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuibimAnnotationToolEnabled", DbType="Bit NOT NULL")]
        public bool QuibimAnnotationToolEnabled
        {
            get
            {
                return this._QuibimAnnotationToolEnabled;
            }
            set
            {
                if ((this._QuibimAnnotationToolEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._QuibimAnnotationToolEnabled = value;
                    this.SendPropertyChanged("QuibimAnnotationToolEnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CVI42UserID", DbType="NVarChar(100)")]
        public string CVI42UserID
        {
            get
            {
                return this._CVI42UserID;
            }
            set
            {
                if ((this._CVI42UserID != value))
                {
                    this.SendPropertyChanging();
                    this._CVI42UserID = value;
                    this.SendPropertyChanged("CVI42UserID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanAddSeriesInfo", DbType="Bit NOT NULL")]
        public bool CanAddSeriesInfo
        {
            get
            {
                return this._CanAddSeriesInfo;
            }
            set
            {
                if ((this._CanAddSeriesInfo != value))
                {
                    this.SendPropertyChanging();
                    this._CanAddSeriesInfo = value;
                    this.SendPropertyChanged("CanAddSeriesInfo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoVREnabled", DbType="Bit NOT NULL")]
        public bool AugnitoVREnabled
        {
            get
            {
                return this._AugnitoVREnabled;
            }
            set
            {
                if ((this._AugnitoVREnabled != value))
                {
                    this.SendPropertyChanging();
                    this._AugnitoVREnabled = value;
                    this.SendPropertyChanged("AugnitoVREnabled");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoLMID", DbType="VarChar(50)")]
        public string AugnitoLMID
        {
            get
            {
                return this._AugnitoLMID;
            }
            set
            {
                if ((this._AugnitoLMID != value))
                {
                    this.SendPropertyChanging();
                    this._AugnitoLMID = value;
                    this.SendPropertyChanged("AugnitoLMID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoVRUsername", DbType="NVarChar(100)")]
        public string AugnitoVRUsername
        {
            get
            {
                return this._AugnitoVRUsername;
            }
            set
            {
                if ((this._AugnitoVRUsername != value))
                {
                    this.SendPropertyChanging();
                    this._AugnitoVRUsername = value;
                    this.SendPropertyChanged("AugnitoVRUsername");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeraReconUsername", DbType="NVarChar(100)")]
        public string TeraReconUsername
        {
            get
            {
                return this._TeraReconUsername;
            }
            set
            {
                if ((this._TeraReconUsername != value))
                {
                    this.SendPropertyChanging();
                    this._TeraReconUsername = value;
                    this.SendPropertyChanged("TeraReconUsername");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeraReconPassword", DbType="NVarChar(100)")]
        public string TeraReconPassword
        {
            get
            {
                return this._TeraReconPassword;
            }
            set
            {
                if ((this._TeraReconPassword != value))
                {
                    this.SendPropertyChanging();
                    this._TeraReconPassword = value;
                    this.SendPropertyChanged("TeraReconPassword");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoisisVRUsername", DbType="NVarChar(100)")]
        public string VoisisVRUsername
        {
            get
            {
                return this._VoisisVRUsername;
            }
            set
            {
                if ((this._VoisisVRUsername != value))
                {
                    this.SendPropertyChanging();
                    this._VoisisVRUsername = value;
                    this.SendPropertyChanged("VoisisVRUsername");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoisisVRPassword", DbType="NVarChar(100)")]
        public string VoisisVRPassword
        {
            get
            {
                return this._VoisisVRPassword;
            }
            set
            {
                if ((this._VoisisVRPassword != value))
                {
                    this.SendPropertyChanging();
                    this._VoisisVRPassword = value;
                    this.SendPropertyChanged("VoisisVRPassword");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoisisVREnabled", DbType="Bit NOT NULL")]
        public bool VoisisVREnabled
        {
            get
            {
                return this._VoisisVREnabled;
            }
            set
            {
                if ((this._VoisisVREnabled != value))
                {
                    this.SendPropertyChanging();
                    this._VoisisVREnabled = value;
                    this.SendPropertyChanged("VoisisVREnabled");
                }
            }
        }
        
        /// <summary>
        /// DbType is written as BIT without NOT NULL, which matches the nullable property type. A
        /// null read from the row stays null here rather than becoming false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideSnapshotTitle", DbType="BIT")]
        public System.Nullable<bool> HideSnapshotTitle
        {
            get
            {
                return this._HideSnapshotTitle;
            }
            set
            {
                // For a nullable bool, setting null over false counts as a change and raises both
                // events. Setting false over false does not.
                if ((this._HideSnapshotTitle != value))
                {
                    this.SendPropertyChanging();
                    this._HideSnapshotTitle = value;
                    this.SendPropertyChanged("HideSnapshotTitle");
                }
            }
        }

        /// <summary>
        /// Declares the foreign-key side of the UserSlot_UserSlotSetting association: this row's
        /// UserSlotDBID refers to the UserSlot's UserSlotDBID. Its setter assigns this instance to
        /// the slot's single UserSlotSettings property, so each slot is treated as having one
        /// settings object.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotSetting", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
        public UserSlot UserSlot
        {
            get
            {
                // Reading Entity returns the assigned slot. If LINQ to SQL attached a deferred
                // source to the field, the read may load the slot from the database. Without
                // either, it returns null.
                return this._UserSlot.Entity;
            }
            set
            {
                UserSlot previousValue = this._UserSlot.Entity;
                // The body runs when a different object is assigned or when the reference was
                // never loaded or assigned. Assigning null to a fresh instance still runs it,
                // clearing _UserSlotDBID and raising events. Reassigning the same loaded slot does
                // nothing.
                if ((((object)previousValue != (object)value) 
                            || (this._UserSlot.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old slot is detached first, and this side is cleared before that slot's
                    // UserSlotSettings is set to null. Any call back into this setter from the
                    // other end then finds previousValue already null.
                    if ((previousValue != null))
                    {
                        this._UserSlot.Entity = null;
                        previousValue.UserSlotSettings = null;
                    }
                    // Example: with slot A (UserSlotDBID "a") attached, assigning slot B
                    // (UserSlotDBID "b") clears A.UserSlotSettings and stores B here. It then sets
                    // B.UserSlotSettings to this instance and copies "b" into _UserSlotDBID.
                    this._UserSlot.Entity = value;
                    if ((value != null))
                    {
                        value.UserSlotSettings = this;
                        // The key is written to the field, not through the UserSlotDBID setter.
                        // That avoids the foreign-key exception there, and it raises no separate
                        // UserSlotDBID change event, only the UserSlot one below.
                        this._UserSlotDBID = value.UserSlotDBID;
                    }
                    else
                    {
                        // Clearing the association also clears the foreign key, so a saved row
                        // would carry NULL in UserSlotDBID.
                        this._UserSlotDBID = null;
                    }
                    // One Changed notification covers the reference, the key and both ends of the
                    // link. It matches the single Changing notification raised before any of them
                    // were touched.
                    this.SendPropertyChanged("UserSlot");
                }
            }
        }
        
        /// <summary>
        /// Raised by every setter just before a stored value changes. Its argument always carries
        /// an empty property name, so a listener learns that this entity is changing but not which
        /// property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change with the property's name. Setters that find the value
        /// unchanged raise neither this event nor PropertyChanging.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can add work before a change or suppress it. The null check means
        /// nothing happens when no listener is attached, as with an entity not tracked by a
        /// context.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The same shared args object is passed on every call, so no allocation happens
                // per change. The property name is never supplied here.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing notification, this builds a new args object each time so it can
        /// carry the property name passed by the setter, such as "Email" or "UserSlot".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Static and shared by all instances. Its empty name is why PropertyChanging listeners
        /// cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
