/*
 * Maps one row of the dbo.Exams table to an object that LINQ to SQL can track, load and save. Each
 * column property raises a changing notification before it writes and a changed notification
 * after, which lets a change tracker record old values before they are lost. Foreign-key columns
 * cannot be changed by hand once their related object has been loaded or assigned; the association
 * properties set them instead. Those properties also keep the other side's Exams collection (or,
 * for OrgStudyOUID, its single Exam) in step, and the three child collections wire themselves back
 * to this exam through attach and detach callbacks.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence {
    [Table(Name="dbo.Exams")]
    public class Exam: INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// One shared instance is reused for every changing notification instead of one naming the
        /// property, so SendPropertyChanging allocates nothing and listeners cannot tell which
        /// member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private long _ExamDBID;
        private string _OrgId;
        private long _AppointmentDBID;
        private long _ProcedureDBID;
        /// <summary>
        /// Nullable because the Resource association is optional; clearing the Resource reference
        /// sets this back to null rather than to 0.
        /// </summary>
        private System.Nullable<long> _ResourceDBID;
        private System.Nullable<System.DateTime> _StartTime;
        private System.Nullable<System.DateTime> _EndTime;
        private System.Nullable<short> _Duration;
        private string _MWLStudyOUID;
        private string _StudyOUID;
        private string _CancellationCode;
        private System.Nullable<System.DateTime> _CancelledTime;
        private string _AccessionNumber;
        private System.Nullable<double> _RadiationDose;
        private string _RadiationDoseUnit;
        private System.Nullable<short> _RadiationDoseImages;
        private System.Nullable<short> _RadiationDoseRejections;
        /// <summary>
        /// The three EntitySet fields hold one-to-many children keyed by ExamDBID; they are created
        /// in the constructor so they are never null.
        /// </summary>
        private EntitySet<TeleradiologyAllocation> _TeleradiologyAllocations;
        private EntitySet<ExamSpeciality> _ExamSpecialities;
        private EntitySet<ExamReminder> _ExamReminders;
        /// <summary>
        /// The EntityRef fields hold many-to-one or one-to-one parents; each lets the foreign-key
        /// setters test HasLoadedOrAssignedValue before they accept a raw key change.
        /// </summary>
        private EntityRef<AppointmentCancellationReason> _AppointmentCancellationReason;
        private EntityRef<Appointment> _Appointment;
        private EntityRef<Org> _Org;
        private EntityRef<OrgStudyOUID> _OrgStudyOUID;
        private EntityRef<Procedure> _Procedure;
        private EntityRef<Study> _Study;
        private EntityRef<Resource> _Resource;
        public Exam() {
            // Each child set gets attach and detach callbacks, so adding a child to a set points
            // the child's Exam back at this instance and removing it clears that link, keeping
            // both sides consistent without the caller doing it.
            this._TeleradiologyAllocations = new EntitySet<TeleradiologyAllocation>(new Action<TeleradiologyAllocation>(this.attach_TeleradiologyAllocations), new Action<TeleradiologyAllocation>(this.detach_TeleradiologyAllocations));
            this._ExamSpecialities = new EntitySet<ExamSpeciality>(new Action<ExamSpeciality>(this.attach_ExamSpecialities), new Action<ExamSpeciality>(this.detach_ExamSpecialities));
            this._ExamReminders = new EntitySet<ExamReminder>(new Action<ExamReminder>(this.attach_ExamReminders), new Action<ExamReminder>(this.detach_ExamReminders));
            // The default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
            // so the foreign-key column setters start out writable.
            this._AppointmentCancellationReason = default(EntityRef<AppointmentCancellationReason>);
            this._Appointment = default(EntityRef<Appointment>);
            this._Org = default(EntityRef<Org>);
            this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
            this._Procedure = default(EntityRef<Procedure>);
            this._Study = default(EntityRef<Study>);
            this._Resource = default(EntityRef<Resource>);
        }
        
        /// <summary>
        /// Identity column: the database generates the value and AutoSync.OnInsert reads it back
        /// after the insert, so a new exam carries its default 0 until it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long ExamDBID {
            get { return this._ExamDBID; }
            set {
                if ((this._ExamDBID != value)) {
                    this.SendPropertyChanging();
                    this._ExamDBID = value;
                    this.SendPropertyChanged("ExamDBID");
                }
            }
        }
        /// <summary>
        /// OrgId belongs to four composite or single keys (cancellation reason, Org, OrgStudyOUID
        /// and Study), so changing it directly would break any of those links that are already set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string OrgId {
            get { return this._OrgId; }
            set {
                if ((this._OrgId != value)) {
                    // Throws ForeignKeyReferenceAlreadyHasValueException when any of those related
                    // references has been loaded or assigned; once one of them is in place, OrgId
                    // changes only through that association's setter.
                    if ((((((this._AppointmentCancellationReason.HasLoadedOrAssignedValue || this._Org.HasLoadedOrAssignedValue) 
                                || this._OrgStudyOUID.HasLoadedOrAssignedValue) 
                                || this._Study.HasLoadedOrAssignedValue) 
                                || this._Study.HasLoadedOrAssignedValue) 
                                || this._Study.HasLoadedOrAssignedValue)) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                }
            }
        }
        
        /// <summary>
        /// Writable directly only while the Appointment reference is empty; afterwards assign
        /// Appointment instead, and its setter copies the key here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", DbType="BigInt NOT NULL")]
        public long AppointmentDBID {
            get { return this._AppointmentDBID; }
            set {
                if ((this._AppointmentDBID != value)) {
                    if (this._Appointment.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AppointmentDBID = value;
                    this.SendPropertyChanged("AppointmentDBID");
                }
            }
        }
        
        /// <summary>
        /// Same guard as AppointmentDBID: once Procedure is loaded or assigned, this key follows
        /// that reference and a direct write throws.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureDBID", DbType="BigInt NOT NULL")]
        public long ProcedureDBID {
            get { return this._ProcedureDBID; }
            set {
                if ((this._ProcedureDBID != value)) {
                    if (this._Procedure.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProcedureDBID = value;
                    this.SendPropertyChanged("ProcedureDBID");
                }
            }
        }
        /// <summary>
        /// A direct write throws once Resource has a loaded or assigned value; the lifted != on
        /// Nullable&lt;long&gt; treats null to null as no change, so it raises no notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDBID", DbType="BigInt")]
        public System.Nullable<long> ResourceDBID {
            get { return this._ResourceDBID; }
            set {
                // Lifted comparison: 5 to null or null to 5 counts as a change, while null to null
                // does not, so nothing is raised.
                if ((this._ResourceDBID != value)) {
                    if (this._Resource.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ResourceDBID = value;
                    this.SendPropertyChanged("ResourceDBID");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartTime {
            get { return this._StartTime; }
            set {
                if ((this._StartTime != value)) {
                    this.SendPropertyChanging();
                    this._StartTime = value;
                    this.SendPropertyChanged("StartTime");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> EndTime {
            get { return this._EndTime; }
            set {
                if ((this._EndTime != value)) {
                    this.SendPropertyChanging();
                    this._EndTime = value;
                    this.SendPropertyChanged("EndTime");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="SmallInt")]
        public System.Nullable<short> Duration {
            get { return this._Duration; }
            set {
                if ((this._Duration != value)) {
                    this.SendPropertyChanging();
                    this._Duration = value;
                    this.SendPropertyChanged("Duration");
                }
            }
        }
        /// <summary>
        /// Pairs with OrgId to form the composite key of OrgStudyOUID, where it matches that row's
        /// StudyOUID column; it is guarded by that single reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MWLStudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string MWLStudyOUID {
            get { return this._MWLStudyOUID; }
            set {
                if ((this._MWLStudyOUID != value)) {
                    if (this._OrgStudyOUID.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MWLStudyOUID = value;
                    this.SendPropertyChanged("MWLStudyOUID");
                }
            }
        }
        /// <summary>
        /// Pairs with OrgId as the composite key of Study; this column may be null while
        /// MWLStudyOUID may not, so an exam can exist before any study is linked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100)")]
        public string StudyOUID {
            get { return this._StudyOUID; }
            set {
                if ((this._StudyOUID != value)) {
                    if (this._Study.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
                }
            }
        }
        /// <summary>
        /// Pairs with OrgId to reference AppointmentCancellationReason; setting it directly throws
        /// once that reason has been loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancellationCode", DbType="NVarChar(3)")]
        public string CancellationCode {
            get { return this._CancellationCode; }
            set {
                if ((this._CancellationCode != value)) {
                    if (this._AppointmentCancellationReason.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CancellationCode = value;
                    this.SendPropertyChanged("CancellationCode");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelledTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> CancelledTime {
            get { return this._CancelledTime; }
            set {
                if ((this._CancelledTime != value)) {
                    this.SendPropertyChanging();
                    this._CancelledTime = value;
                    this.SendPropertyChanged("CancelledTime");
                }
            }
        }
        /// <summary>
        /// A required plain column with no association behind it, so it has no foreign-key guard;
        /// the string != compares by value, so writing an equal string raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumber", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
        public string AccessionNumber {
            get { return this._AccessionNumber; }
            set {
                if ((this._AccessionNumber != value)) {
                    this.SendPropertyChanging();
                    this._AccessionNumber = value;
                    this.SendPropertyChanged("AccessionNumber");
                }
            }
        }
        /// <summary>
        /// Dose value and its unit are stored as separate free columns; nothing here ties one to
        /// the other or checks the unit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadiationDose", DbType="Float")]
        public System.Nullable<double> RadiationDose {
            get { return this._RadiationDose; }
            set {
                if ((this._RadiationDose != value)) {
                    this.SendPropertyChanging();
                    this._RadiationDose = value;
                    this.SendPropertyChanged("RadiationDose");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadiationDoseUnit", DbType="NVarChar(50)")]
        public string RadiationDoseUnit {
            get { return this._RadiationDoseUnit; }
            set {
                if ((this._RadiationDoseUnit != value)) {
                    this.SendPropertyChanging();
                    this._RadiationDoseUnit = value;
                    this.SendPropertyChanged("RadiationDoseUnit");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadiationDoseImages", DbType="SmallInt")]
        public System.Nullable<short> RadiationDoseImages {
            get { return this._RadiationDoseImages; }
            set {
                if ((this._RadiationDoseImages != value)) {
                    this.SendPropertyChanging();
                    this._RadiationDoseImages = value;
                    this.SendPropertyChanged("RadiationDoseImages");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadiationDoseRejections", DbType="SmallInt")]
        public System.Nullable<short> RadiationDoseRejections {
            get { return this._RadiationDoseRejections; }
            set {
                if ((this._RadiationDoseRejections != value)) {
                    this.SendPropertyChanging();
                    this._RadiationDoseRejections = value;
                    this.SendPropertyChanged("RadiationDoseRejections");
                }
            }
        }
        
        /// <summary>
        /// Children whose ExamDBID equals this exam's key; the getter returns the same EntitySet
        /// every time, so callers add to or remove from it in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_TeleradiologyAllocation", Storage="_TeleradiologyAllocations", ThisKey="ExamDBID", OtherKey="ExamDBID")]
        public EntitySet<TeleradiologyAllocation> TeleradiologyAllocations {
            get {
                return this._TeleradiologyAllocations;
            }
            set {
                // Assign replaces the set's contents with the given items rather than swapping the
                // field, so the attach and detach callbacks fire for the entries that come and go.
                this._TeleradiologyAllocations.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_ExamSpeciality", Storage="_ExamSpecialities", ThisKey="ExamDBID", OtherKey="ExamDBID")]
        public EntitySet<ExamSpeciality> ExamSpecialities {
            get {
                return this._ExamSpecialities;
            }
            set {
                this._ExamSpecialities.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_ExamReminder", Storage="_ExamReminders", ThisKey="ExamDBID", OtherKey="ExamDBID")]
        public EntitySet<ExamReminder> ExamReminders {
            get {
                return this._ExamReminders;
            }
            set {
                this._ExamReminders.Assign(value);
            }
        }
        
        /// <summary>
        /// Composite link on (OrgId, CancellationCode); setting it writes both key fields at once
        /// and bypasses their guarded setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentCancellationReason_Exam", Storage="_AppointmentCancellationReason", ThisKey="OrgId,CancellationCode", OtherKey="OrgId,CancellationCode", IsForeignKey=true)]
        public AppointmentCancellationReason AppointmentCancellationReason {
            get {
                return this._AppointmentCancellationReason.Entity;
            }
            set {
                AppointmentCancellationReason previousValue = this._AppointmentCancellationReason.Entity;
                // Runs when the entity differs, or when the reference has never been loaded or
                // assigned; so assigning null to an untouched reference still marks it assigned
                // and clears the keys.
                if (((previousValue != value) 
                            || (this._AppointmentCancellationReason.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // The old parent is cleared from the reference before it is removed from its
                    // Exams, so if that removal calls back into this setter it finds the link
                    // already cut and does nothing more.
                    if ((previousValue != null)) {
                        this._AppointmentCancellationReason.Entity = null;
                        previousValue.Exams.Remove(this);
                    }
                    this._AppointmentCancellationReason.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        // Key fields are written directly, not through OrgId and CancellationCode,
                        // because those setters would throw now that the reference holds a value;
                        // their own changed events are therefore not raised.
                        this._OrgId = value.OrgId;
                        this._CancellationCode = value.CancellationCode;
                    }
                    else {
                        // Clearing the reason also clears OrgId, which the Org, OrgStudyOUID and
                        // Study links share, so a null here leaves OrgId null even if another of
                        // those links is still set.
                        this._OrgId = default(string);
                        this._CancellationCode = default(string);
                    }
                    this.SendPropertyChanged("AppointmentCancellationReason");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull means that after this reference is set to null, LINQ to SQL deletes the
        /// exam at submit time instead of saving a row with no appointment; the CASCADE rule
        /// describes the database side of the same link.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_Exam", Storage="_Appointment", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Appointment Appointment {
            get {
                return this._Appointment.Entity;
            }
            set {
                // Same sequence as the other parent setters: notify, unlink from the old parent's
                // Exams, store the new entity, add to its Exams, copy its key, then notify the
                // change.
                Appointment previousValue = this._Appointment.Entity;
                if (((previousValue != value) 
                            || (this._Appointment.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Appointment.Entity = null;
                        previousValue.Exams.Remove(this);
                    }
                    this._Appointment.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        // Example: assigning an appointment whose AppointmentDBID is 42 puts this
                        // exam into its Exams and sets AppointmentDBID to 42 without raising the
                        // AppointmentDBID changed event.
                        this._AppointmentDBID = value.AppointmentDBID;
                    }
                    else {
                        // A null appointment leaves the key at 0, which matches no real identity
                        // value; with DeleteOnNull the exam is deleted on submit.
                        this._AppointmentDBID = default(long);
                    }
                    this.SendPropertyChanged("Appointment");
                }
            }
        }
        
        /// <summary>
        /// Org supplies only OrgId; assigning it overwrites the OrgId that the cancellation reason,
        /// OrgStudyOUID and Study links also read.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Exam", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
                        previousValue.Exams.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        this._OrgId = value.OrgId;
                    }
                    else {
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Org");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link: the other side holds a single Exam rather than a collection, and this
        /// exam's MWLStudyOUID matches that row's StudyOUID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_Exam", Storage="_OrgStudyOUID", ThisKey="MWLStudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true)]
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
                        // Clearing previousValue.Exam detaches the old row from this exam; the
                        // reference is emptied first so that a callback into this setter stops
                        // early.
                        previousValue.Exam = null;
                    }
                    this._OrgStudyOUID.Entity = value;
                    if ((value != null)) {
                        value.Exam = this;
                        // Example: an OrgStudyOUID row with StudyOUID "X" and OrgId "A" sets
                        // MWLStudyOUID to "X" and OrgId to "A" here.
                        this._MWLStudyOUID = value.StudyOUID;
                        this._OrgId = value.OrgId;
                    }
                    else {
                        // A null value leaves MWLStudyOUID null even though the column is NOT
                        // NULL, so the exam has to be linked again or given a key before it can be
                        // saved.
                        this._MWLStudyOUID = default(string);
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("OrgStudyOUID");
                }
            }
        }
        
        /// <summary>
        /// Procedure is required: ProcedureDBID is NOT NULL, so setting this to null leaves the key
        /// at 0, and unlike Appointment the exam is not marked for deletion.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_Exam", Storage="_Procedure", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID", IsForeignKey=true)]
        public Procedure Procedure {
            get {
                return this._Procedure.Entity;
            }
            set {
                Procedure previousValue = this._Procedure.Entity;
                if (((previousValue != value) 
                            || (this._Procedure.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Procedure.Entity = null;
                        previousValue.Exams.Remove(this);
                    }
                    this._Procedure.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        this._ProcedureDBID = value.ProcedureDBID;
                    }
                    else {
                        this._ProcedureDBID = default(long);
                    }
                    this.SendPropertyChanged("Procedure");
                }
            }
        }
        
        /// <summary>
        /// Study shares OrgId with the other composite links; linking a study from another org
        /// would change OrgId for all of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_Exam", Storage="_Study", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true)]
        public Study Study {
            get {
                return this._Study.Entity;
            }
            set {
                Study previousValue = this._Study.Entity;
                if (((previousValue != value) 
                            || (this._Study.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Study.Entity = null;
                        previousValue.Exams.Remove(this);
                    }
                    this._Study.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        this._StudyOUID = value.StudyOUID;
                        // Both parts of the composite key are copied from the study so that the
                        // pair (StudyOUID, OrgId) always matches the loaded entity.
                        this._OrgId = value.OrgId;
                    }
                    else {
                        this._StudyOUID = default(string);
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("Study");
                }
            }
        }
        
        /// <summary>
        /// The only optional many-to-one link: a null assignment sets ResourceDBID back to null
        /// rather than to a number.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Exam", Storage="_Resource", ThisKey="ResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true)]
        public Resource Resource {
            get {
                return this._Resource.Entity;
            }
            set {
                Resource previousValue = this._Resource.Entity;
                if (((previousValue != value) 
                            || (this._Resource.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Resource.Entity = null;
                        previousValue.Exams.Remove(this);
                    }
                    this._Resource.Entity = value;
                    if ((value != null)) {
                        value.Exams.Add(this);
                        this._ResourceDBID = value.ResourceDBID;
                    }
                    else {
                        // Unlike the long keys, which fall back to 0, default(Nullable<long>) is
                        // null, so the database column holds NULL.
                        this._ResourceDBID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("Resource");
                }
            }
        }
        
        /// <summary>
        /// Raised before a value changes, with no property name; LINQ to SQL subscribes to it to
        /// snapshot the entity before the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a value changes, with the property's name, including when the association
        /// setters change keys indirectly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this before any field write; calling it after would let the tracker snapshot the
        /// new value and miss the change. Virtual so a subclass can add to the notification.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a new event args per call because, unlike the changing event, it carries the
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by the TeleradiologyAllocations set when an item is added; setting entity.Exam
        /// runs the child's own association setter, which updates its key.
        /// </summary>
        private void attach_TeleradiologyAllocations(TeleradiologyAllocation entity) {
            this.SendPropertyChanging();
            entity.Exam = this;
        }
        
        /// <summary>
        /// Called when an item leaves the set; nulling entity.Exam clears the child's back
        /// reference, and what happens to its key is up to the child's setter.
        /// </summary>
        private void detach_TeleradiologyAllocations(TeleradiologyAllocation entity) {
            this.SendPropertyChanging();
            entity.Exam = null;
        }
        
        /// <summary>
        /// Same pattern as the teleradiology callbacks: this exam raises its changing event first,
        /// then the speciality's Exam is pointed here.
        /// </summary>
        private void attach_ExamSpecialities(ExamSpeciality entity) {
            this.SendPropertyChanging();
            entity.Exam = this;
        }
        
        /// <summary>
        /// Removal from ExamSpecialities clears the speciality's Exam reference after the changing
        /// notification.
        /// </summary>
        private void detach_ExamSpecialities(ExamSpeciality entity) {
            this.SendPropertyChanging();
            entity.Exam = null;
        }
        
        /// <summary>
        /// Reminder added to ExamReminders is pointed back at this exam so both directions match
        /// before submit.
        /// </summary>
        private void attach_ExamReminders(ExamReminder entity) {
            this.SendPropertyChanging();
            entity.Exam = this;
        }
        
        /// <summary>
        /// Reminder removed from ExamReminders has its Exam cleared; this exam raises its changing
        /// event because its collection changes.
        /// </summary>
        private void detach_ExamReminders(ExamReminder entity) {
            this.SendPropertyChanging();
            entity.Exam = null;
        }
    }
}
