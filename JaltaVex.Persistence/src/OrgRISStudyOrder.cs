/*
 * Maps each row of the dbo.OrgRISStudyOrders table to an object that LINQ to SQL can query, track
 * and save. Every column property has a setter that does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging, stores the field, then raises PropertyChanged, so a
 * DataContext sees each edit. The scalar keys OrgID and PatientDBID refuse changes once their
 * matching Org or Patient reference has been loaded or assigned. Setting Org or Patient instead
 * moves this order between the two parents' OrgRISStudyOrders collections and copies the parent's
 * key into the hidden field. Adding an OrgHL7Message to or removing one from OrgHL7Messages runs
 * handlers that point the message back at this order, or clear that link.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    
    
    [Table(Name="dbo.OrgRISStudyOrders")]
    public class OrgRISStudyOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance serves every PropertyChanging event, so its property name is always
        /// empty and handlers cannot tell from it which property is about to change; only
        /// PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the primary key column; the mapping marks it non-nullable with at most
        /// 50 characters.
        /// </summary>
        private string _OrgRISStudyOrderID;
        
        /// <summary>
        /// Foreign key to Org.OrgId. Besides the OrgID setter, the Org setter writes this field
        /// directly, so it can change without an OrgID change event.
        /// </summary>
        private string _OrgID;
        
        private string _GatewayDBID;
        
        private string _AccessionNumber;
        
        private string _OrderControl;
        
        private string _OrderStatus;
        
        private string _SPSID;
        
        private string _SPSLoc;
        
        private System.Nullable<System.DateTime> _SPSStartDate;
        
        private string _StationAET;
        
        private string _StationName;
        
        private string _Modality;
        
        private string _PerfPhysName;
        
        private string _RefPhysName;
        
        private string _ReqProcID;
        
        private string _ReqProcPriority;
        
        private string _StudyOUID;
        
        private System.Nullable<System.DateTime> _CreatedTime;
        
        private System.Nullable<System.DateTime> _UpdatedTime;
        
        private string _StateXML;
        
        /// <summary>
        /// Foreign key to Patient.PatientDBID. The Patient setter also writes it directly, without
        /// raising a PatientDBID event.
        /// </summary>
        private System.Nullable<long> _PatientDBID;
        
        private bool _IsCompleted;
        
        private string _SPSStatus;
        
        private string _SPSDesc;
        
        /// <summary>
        /// Maps to a VarBinary(MAX) column that the mapping leaves out of the optimistic
        /// concurrency check.
        /// </summary>
        private System.Data.Linq.Binary _CompressedStateXML;
        
        /// <summary>
        /// Identity column filled in by the database. It is not the primary key; OrgRISStudyOrderID
        /// is.
        /// </summary>
        private long _UID;
        
        private EntitySet<OrgHL7Message> _OrgHL7Messages;
        
        private EntityRef<Org> _Org;
        
        private EntityRef<Patient> _Patient;
        
        public OrgRISStudyOrder()
        {
            // The set is built with this entity's attach and detach callbacks, so every message
            // added to or removed from it passes through attach_OrgHL7Messages or
            // detach_OrgHL7Messages.
            this._OrgHL7Messages = new EntitySet<OrgHL7Message>(new Action<OrgHL7Message>(this.attach_OrgHL7Messages), new Action<OrgHL7Message>(this.detach_OrgHL7Messages));
            // A default EntityRef has no loaded or assigned value, so OrgID and PatientDBID can be
            // set freely on a new object until Org or Patient is assigned or loaded.
            this._Org = default(EntityRef<Org>);
            this._Patient = default(EntityRef<Patient>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgRISStudyOrderID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string OrgRISStudyOrderID
        {
            get
            {
                return this._OrgRISStudyOrderID;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string raises no
                // events and the entity is not marked as changed.
                if ((this._OrgRISStudyOrderID != value))
                {
                    this.SendPropertyChanging();
                    this._OrgRISStudyOrderID = value;
                    this.SendPropertyChanged("OrgRISStudyOrderID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgID", DbType="VarChar(50)")]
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
                    // Once Org is loaded or assigned, the key must be changed through the Org
                    // property. For example, after order.Org = someOrg, writing a different OrgID
                    // throws. Writing the same OrgID does not throw, because the equality test
                    // above runs first.
                    if (this._Org.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgID = value;
                    this.SendPropertyChanged("OrgID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(100)")]
        public string GatewayDBID
        {
            get
            {
                return this._GatewayDBID;
            }
            set
            {
                if ((this._GatewayDBID != value))
                {
                    this.SendPropertyChanging();
                    this._GatewayDBID = value;
                    this.SendPropertyChanged("GatewayDBID");
                }
            }
        }
        
        /// <summary>
        /// The mapping declares this column non-nullable. The setter itself accepts any value,
        /// including null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumber", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string AccessionNumber
        {
            get
            {
                return this._AccessionNumber;
            }
            set
            {
                if ((this._AccessionNumber != value))
                {
                    this.SendPropertyChanging();
                    this._AccessionNumber = value;
                    this.SendPropertyChanged("AccessionNumber");
                }
            }
        }
        
        /// <summary>
        /// Like every column setter here, this one uses the same changing, store, changed sequence,
        /// and a no-op on an equal value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderControl", DbType="VarChar(20)")]
        public string OrderControl
        {
            get
            {
                return this._OrderControl;
            }
            set
            {
                if ((this._OrderControl != value))
                {
                    this.SendPropertyChanging();
                    this._OrderControl = value;
                    this.SendPropertyChanged("OrderControl");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderStatus", DbType="VarChar(20)")]
        public string OrderStatus
        {
            get
            {
                return this._OrderStatus;
            }
            set
            {
                if ((this._OrderStatus != value))
                {
                    this.SendPropertyChanging();
                    this._OrderStatus = value;
                    this.SendPropertyChanged("OrderStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPSID", DbType="VarChar(100)")]
        public string SPSID
        {
            get
            {
                return this._SPSID;
            }
            set
            {
                if ((this._SPSID != value))
                {
                    this.SendPropertyChanging();
                    this._SPSID = value;
                    this.SendPropertyChanged("SPSID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPSLoc", DbType="VarChar(100)")]
        public string SPSLoc
        {
            get
            {
                return this._SPSLoc;
            }
            set
            {
                if ((this._SPSLoc != value))
                {
                    this.SendPropertyChanging();
                    this._SPSLoc = value;
                    this.SendPropertyChanged("SPSLoc");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime uses lifted inequality: null against a value counts as a change, while
        /// two nulls are equal and raise nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPSStartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> SPSStartDate
        {
            get
            {
                return this._SPSStartDate;
            }
            set
            {
                if ((this._SPSStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._SPSStartDate = value;
                    this.SendPropertyChanged("SPSStartDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationAET", DbType="VarChar(100)")]
        public string StationAET
        {
            get
            {
                return this._StationAET;
            }
            set
            {
                if ((this._StationAET != value))
                {
                    this.SendPropertyChanging();
                    this._StationAET = value;
                    this.SendPropertyChanged("StationAET");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationName", DbType="VarChar(100)")]
        public string StationName
        {
            get
            {
                return this._StationName;
            }
            set
            {
                if ((this._StationName != value))
                {
                    this.SendPropertyChanging();
                    this._StationName = value;
                    this.SendPropertyChanged("StationName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(100)")]
        public string Modality
        {
            get
            {
                return this._Modality;
            }
            set
            {
                if ((this._Modality != value))
                {
                    this.SendPropertyChanging();
                    this._Modality = value;
                    this.SendPropertyChanged("Modality");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerfPhysName", DbType="VarChar(100)")]
        public string PerfPhysName
        {
            get
            {
                return this._PerfPhysName;
            }
            set
            {
                if ((this._PerfPhysName != value))
                {
                    this.SendPropertyChanging();
                    this._PerfPhysName = value;
                    this.SendPropertyChanged("PerfPhysName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefPhysName", DbType="VarChar(100)")]
        public string RefPhysName
        {
            get
            {
                return this._RefPhysName;
            }
            set
            {
                if ((this._RefPhysName != value))
                {
                    this.SendPropertyChanging();
                    this._RefPhysName = value;
                    this.SendPropertyChanged("RefPhysName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqProcID", DbType="VarChar(100)")]
        public string ReqProcID
        {
            get
            {
                return this._ReqProcID;
            }
            set
            {
                if ((this._ReqProcID != value))
                {
                    this.SendPropertyChanging();
                    this._ReqProcID = value;
                    this.SendPropertyChanged("ReqProcID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqProcPriority", DbType="VarChar(50)")]
        public string ReqProcPriority
        {
            get
            {
                return this._ReqProcPriority;
            }
            set
            {
                if ((this._ReqProcPriority != value))
                {
                    this.SendPropertyChanging();
                    this._ReqProcPriority = value;
                    this.SendPropertyChanged("ReqProcPriority");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
                }
            }
        }
        
        /// <summary>
        /// Plain mapped column. Nothing in this class sets it automatically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                if ((this._CreatedTime != value))
                {
                    this.SendPropertyChanging();
                    this._CreatedTime = value;
                    this.SendPropertyChanged("CreatedTime");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdatedTime
        {
            get
            {
                return this._UpdatedTime;
            }
            set
            {
                if ((this._UpdatedTime != value))
                {
                    this.SendPropertyChanging();
                    this._UpdatedTime = value;
                    this.SendPropertyChanged("UpdatedTime");
                }
            }
        }
        
        /// <summary>
        /// Stored as NVarChar(MAX), unlike the binary CompressedStateXML column; this class keeps
        /// no link between the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML", DbType="NVarChar(MAX)")]
        public string StateXML
        {
            get
            {
                return this._StateXML;
            }
            set
            {
                if ((this._StateXML != value))
                {
                    this.SendPropertyChanging();
                    this._StateXML = value;
                    this.SendPropertyChanged("StateXML");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", DbType="BigInt")]
        public System.Nullable<long> PatientDBID
        {
            get
            {
                return this._PatientDBID;
            }
            set
            {
                // Lifted long? inequality: moving from null to 5 or from 5 to null counts as a
                // change. Two nulls are equal.
                if ((this._PatientDBID != value))
                {
                    // Same guard as OrgID: once Patient is loaded or assigned, this key can only
                    // change through the Patient property.
                    if (this._Patient.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PatientDBID = value;
                    this.SendPropertyChanged("PatientDBID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable bit column; a newly constructed order starts as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompleted", DbType="Bit NOT NULL")]
        public bool IsCompleted
        {
            get
            {
                return this._IsCompleted;
            }
            set
            {
                if ((this._IsCompleted != value))
                {
                    this.SendPropertyChanging();
                    this._IsCompleted = value;
                    this.SendPropertyChanged("IsCompleted");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPSStatus", DbType="VarChar(20)")]
        public string SPSStatus
        {
            get
            {
                return this._SPSStatus;
            }
            set
            {
                if ((this._SPSStatus != value))
                {
                    this.SendPropertyChanging();
                    this._SPSStatus = value;
                    this.SendPropertyChanged("SPSStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPSDesc", DbType="VarChar(200)")]
        public string SPSDesc
        {
            get
            {
                return this._SPSDesc;
            }
            set
            {
                if ((this._SPSDesc != value))
                {
                    this.SendPropertyChanging();
                    this._SPSDesc = value;
                    this.SendPropertyChanged("SPSDesc");
                }
            }
        }
        
        /// <summary>
        /// With UpdateCheck.Never, the original value of this column is not compared when an update
        /// checks for concurrent changes, so large payloads stay out of that comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedStateXML", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary CompressedStateXML
        {
            get
            {
                return this._CompressedStateXML;
            }
            set
            {
                if ((this._CompressedStateXML != value))
                {
                    this.SendPropertyChanging();
                    this._CompressedStateXML = value;
                    this.SendPropertyChanged("CompressedStateXML");
                }
            }
        }
        
        /// <summary>
        /// Marked as generated by the database. AutoSync.Always tells LINQ to SQL to read the value
        /// back after every insert and update, so changes made here are overwritten by the stored
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        /// <summary>
        /// Messages whose OrgRISStudyOrderID equals this order's OrgRISStudyOrderID. The setter
        /// does not replace the set object; Assign replaces its contents, and adding or removing
        /// items goes through the attach and detach callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgRISStudyOrder_OrgHL7Message", Storage="_OrgHL7Messages", ThisKey="OrgRISStudyOrderID", OtherKey="OrgRISStudyOrderID")]
        public EntitySet<OrgHL7Message> OrgHL7Messages
        {
            get
            {
                return this._OrgHL7Messages;
            }
            set
            {
                this._OrgHL7Messages.Assign(value);
            }
        }
        
        /// <summary>
        /// Links OrgID to Org.OrgId. The getter returns the loaded or assigned Org, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgRISStudyOrder", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                // The second condition lets the first assignment go through even when it matches
                // the current value (including null). That marks the reference as assigned and
                // from then on blocks the OrgID setter.
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this order from the old Org's
                        // collection. If that removal calls back into this setter, it then finds
                        // no previous value and does not try to remove again.
                        this._Org.Entity = null;
                        previousValue.OrgRISStudyOrders.Remove(this);
                    }
                    // From here on HasLoadedOrAssignedValue is true, so the OrgID setter would
                    // throw. The key is therefore written to the field directly below.
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        // Keeps both sides of the relation the same: after order.Org = org,
                        // org.OrgRISStudyOrders contains order and order.OrgID equals org.OrgId.
                        value.OrgRISStudyOrders.Add(this);
                        this._OrgID = value.OrgId;
                    }
                    else
                    {
                        // Setting Org to null also clears the key, so the stored foreign key
                        // becomes null.
                        this._OrgID = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }
        
        /// <summary>
        /// Links PatientDBID to Patient.PatientDBID and follows the same steps as the Org setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgRISStudyOrder", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
        public Patient Patient
        {
            get
            {
                return this._Patient.Entity;
            }
            set
            {
                Patient previousValue = this._Patient.Entity;
                // As with Org, the first assignment proceeds even when the value is the same,
                // which marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Patient.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared first, so a callback from the old Patient's
                        // collection removal finds no previous value here.
                        this._Patient.Entity = null;
                        previousValue.OrgRISStudyOrders.Remove(this);
                    }
                    this._Patient.Entity = value;
                    if ((value != null))
                    {
                        value.OrgRISStudyOrders.Add(this);
                        // The key field is written directly because the PatientDBID setter now
                        // throws while a Patient is assigned. For example, assigning a Patient
                        // whose PatientDBID is 42 leaves this order's PatientDBID at 42.
                        this._PatientDBID = value.PatientDBID;
                    }
                    else
                    {
                        // Clearing the Patient resets the key to null, not to zero.
                        this._PatientDBID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("Patient");
                }
            }
        }
        
        /// <summary>
        /// Raised before a value changes, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a value changes, with the property's name. The Org and Patient setters
        /// report "Org" or "Patient", not the key they also change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so that a derived type can change how the notice is sent. Checking for null
        /// skips the call when nothing has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new arguments on each call because the property name differs; when nothing has
        /// subscribed, no arguments are created.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by the EntitySet when a message is added to it. It raises PropertyChanging on
        /// this order first, then points the message's OrgRISStudyOrder back at this order.
        /// </summary>
        private void attach_OrgHL7Messages(OrgHL7Message entity)
        {
            this.SendPropertyChanging();
            entity.OrgRISStudyOrder = this;
        }
        
        /// <summary>
        /// Called by the EntitySet when a message is removed from it. It clears the message's
        /// back-reference, so that side no longer names this order.
        /// </summary>
        private void detach_OrgHL7Messages(OrgHL7Message entity)
        {
            this.SendPropertyChanging();
            entity.OrgRISStudyOrder = null;
        }
    }
}
