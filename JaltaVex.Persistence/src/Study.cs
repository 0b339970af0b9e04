/*
 * Maps one row of the dbo.Study table to an object that LINQ to SQL can query, track and save, and
 * adds two helpers that summarize the study's series. Each mapped property keeps its value in a
 * private field and does nothing when the new value equals the old one. Otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it, which is how a DataContext
 * learns of edits. Child collections are EntitySet fields wired in the constructor to callbacks
 * that point each child's Study back at this object. Parent references are EntityRef fields whose
 * setters copy the parent's key into the matching scalar field. A foreign key property refuses a
 * new value once its parent reference has been loaded or assigned, so parents must be changed
 * through the navigation property.
 */
namespace JaltaVex.Persistence
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using JaltaVex.Common;

    /// <summary>
    /// The Table attribute binds the class to dbo.Study. The two notification interfaces are how a
    /// change tracker, or any other listener, hears about edits made through the property setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Study")]
    public class Study : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared argument object with an empty property name is reused for every
        /// PropertyChanging event. Listeners therefore learn that this study is about to change,
        /// but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field of the identity primary key. It stays 0 on a new object until an insert
        /// copies the database value back into it.
        /// </summary>
        private long _StudyDBID;

        /// <summary>
        /// Key that must agree with the Patient reference. The Patient setter writes this field
        /// directly rather than through the PatientDBID property.
        /// </summary>
        private long _PatientDBID;

        /// <summary>
        /// Key for the Site reference. The Site setter writes it directly and sets it to null when
        /// the reference is cleared.
        /// </summary>
        private string _SiteId;

        /// <summary>
        /// One half of the pair used to match both the OrgStudyOUID parent and the Exams children.
        /// The other half is _OrgId.
        /// </summary>
        private string _StudyOUID;

        private string _StudyID;

        private string _AccessionNumber;

        private string _StDesc;

        /// <summary>
        /// Non-nullable, so a new object holds DateTime.MinValue here until a value is assigned.
        /// </summary>
        private System.DateTime _StDate;

        /// <summary>
        /// Nullable counts: null means no value has been stored, which is different from zero.
        /// </summary>
        private System.Nullable<short> _NrSeries;

        private System.Nullable<int> _NrImages;

        private string _SchedModality;

        private System.DateTime _UpdateDate;

        private string _UpdateUser;

        private System.DateTime _InsertDate;

        private string _InsertUser;

        private short _EntityStatus;

        private System.Nullable<bool> _Undelete;

        private string _FolderPathRef;

        private System.Nullable<bool> _IsOpen;

        private System.Nullable<bool> _IsRead;

        private System.Nullable<bool> _IsReported;

        private string _InstitutionName;

        private string _RefPhysName;

        private string _ReqPhysName;

        private string _StationName;

        private string _PatientComments;

        private string _InstitutionAddress;

        private string _AdditionalPatientHistory;

        private string _RequestingService;

        private string _RequestedProcedureDescription;

        private string _CurrentPatientLocation;

        private string _PatientsInstitutionResidence;

        private string _Comments;

        private string _UploadBy;

        /// <summary>
        /// Non-nullable flag, so it starts as false on a new object rather than null.
        /// </summary>
        private bool _IsFirstImageAdded;

        private System.Nullable<bool> _IsBilledForStorage;

        private System.Nullable<bool> _IsAnonymized;

        private string _RISID;

        private short _StStatus;

        private short _StPriority;

        private string _RISEventID;

        private System.Nullable<System.DateTime> _RISEventDate;

        /// <summary>
        /// Optional key pointing at OrgInstitution.ID. The OrgInstitution setter overwrites it and
        /// writes null when that reference is cleared.
        /// </summary>
        private string _InstitutionID;

        /// <summary>
        /// Key shared by two associations: the whole key for Org, and the second half of the key
        /// for OrgStudyOUID and Exams.
        /// </summary>
        private string _OrgId;

        /// <summary>
        /// Key pointing at OrgNode.ID, written by the OrgNode setter.
        /// </summary>
        private string _OriginalOrgNodeID;

        private System.Nullable<bool> _IsTempStorage;

        private System.Nullable<short> _StAuditStatus;

        private string _SPSID;

        /// <summary>
        /// Stored as a byte rather than a bool, so it can hold any value from 0 to 255, not just
        /// two states.
        /// </summary>
        private byte _IsBackupSecondaryStorage;

        private bool _IsBackupSecondaryStorageProcessing;

        /// <summary>
        /// A single key field serves two parents: ElevatedPatient matches it against its MDBID and
        /// MPI against its DBID. Assigning either parent overwrites the value that the other parent
        /// also reads.
        /// </summary>
        private long _MDBID;

        private string _GatewayDBID;

        private string _PatientAccountNo;

        private System.Nullable<bool> _NotifyReferrerOnReport;

        private byte _IsAzureCloudBackupSecondaryStorage;

        private string _PerPhysName;

        private System.Nullable<System.DateTime> _DueDate;

        private System.Nullable<System.DateTime> _DueDateExpiryDate;

        private string _OperatorsName;

        private System.Nullable<System.DateTime> _LastAccess;

        private byte _IsS3CloudBackupSecondaryStorage;

        /// <summary>
        /// Holds a binary value of any length. The column mapping keeps it out of update conflict
        /// checks.
        /// </summary>
        private System.Data.Linq.Binary _PPStudyVisibility;

        private bool _IsStudyOrgArchiveBackupProcessing;

        private System.DateTime _TTRStart;

        private string _SourceAET;

        private string _OtherPatientID;

        private byte _ReportReleaseStatus;

        private System.Nullable<bool> _BlockAutoReleaseReport;

        private string _ReasonForStudy;

        private System.Nullable<bool> _IsPrior;

        /// <summary>
        /// The child collections start here. Each EntitySet is created once in the constructor and
        /// never replaced, because the collection property setters copy items into the existing
        /// set.
        /// </summary>
        private EntitySet<StudyPrior> _StudyPriors;

        private EntitySet<StudyNode> _StudyNodes;

        private EntitySet<StudyDictatedAudio> _StudyDictatedAudios;

        private EntitySet<StudyMessage> _StudyMessages;

        private EntitySet<UserStudyNotificationMessage> _UserStudyNotificationMessages;

        private EntitySet<StudySnapShot> _StudySnapShots;

        private EntitySet<UserCachedViewerState> _UserCachedViewerStates;

        private EntitySet<StudyStudyType> _StudyStudyTypes;

        private EntitySet<PostProcessingJobData> _PostProcessingJobDatas;

        private EntitySet<StudyNote> _StudyNotes;

        private EntitySet<Series> _Series;

        private EntitySet<StudyStudyModality> _StudyStudyModalities;

        private EntitySet<StudyOrgArchiveLocation> _StudyOrgArchiveLocations;

        /// <summary>
        /// A single object rather than a set. The related row holds this study's key, so at most
        /// one can be linked.
        /// </summary>
        private EntityRef<StudyQuarantine> _StudyQuarantines;

        private EntitySet<AppointmentExternalPrior> _AppointmentExternalPriors;

        private EntitySet<StudySecondOpinionStatus> _StudySecondOpinionStatus;

        private EntitySet<StudyUserStudyReportVisibility> _StudyUserStudyReportVisibilities;

        private EntitySet<StudyAIResult> _StudyAIResults;

        private EntitySet<Exam> _Exams;

        private EntitySet<StudyDocument> _StudyDocuments;

        private EntitySet<StudyQualityConcern> _StudyQualityConcerns;

        private EntitySet<LocalStudyArchivePath> _LocalStudyArchivePaths;

        /// <summary>
        /// Another one-to-one link in which the related row, not this study, carries the key.
        /// </summary>
        private EntityRef<StudyS3BackupMigration> _StudyS3BackupMigration;

        private EntitySet<StudyReportsJoin> _StudyReportsJoins;

        private EntitySet<UserRehydrationNotification> _UserRehydrationNotifications;

        private EntitySet<PatientRehydrationNotification> _PatientRehydrationNotifications;

        /// <summary>
        /// The parent references start here. Each EntityRef pairs with a scalar key field above and
        /// starts out empty.
        /// </summary>
        private EntityRef<ElevatedPatient> _ElevatedPatient;

        private EntityRef<MPI> _MPI;

        private EntityRef<Org> _Org;

        private EntityRef<OrgInstitution> _OrgInstitution;

        private EntityRef<OrgNode> _OrgNode;

        private EntityRef<OrgStudyOUID> _OrgStudyOUID;

        private EntityRef<Site> _Site;

        private EntityRef<Patient> _Patient;

        /// <summary>
        /// Prepares every association before any data arrives. The sets must exist, because the
        /// collection properties only ever call Assign on them and never create them.
        /// </summary>
        public Study()
        {
            // Each set is given an attach callback that runs when a child is added and a detach
            // callback that runs when one is removed. Together they keep each child's Study
            // reference in line with its membership in the set.
            this._StudyPriors = new EntitySet<StudyPrior>(new Action<StudyPrior>(this.attach_StudyPriors), new Action<StudyPrior>(this.detach_StudyPriors));
            this._StudyNodes = new EntitySet<StudyNode>(new Action<StudyNode>(this.attach_StudyNodes), new Action<StudyNode>(this.detach_StudyNodes));
            this._StudyDictatedAudios = new EntitySet<StudyDictatedAudio>(new Action<StudyDictatedAudio>(this.attach_StudyDictatedAudios), new Action<StudyDictatedAudio>(this.detach_StudyDictatedAudios));
            this._StudyMessages = new EntitySet<StudyMessage>(new Action<StudyMessage>(this.attach_StudyMessages), new Action<StudyMessage>(this.detach_StudyMessages));
            this._UserStudyNotificationMessages = new EntitySet<UserStudyNotificationMessage>(new Action<UserStudyNotificationMessage>(this.attach_UserStudyNotificationMessages), new Action<UserStudyNotificationMessage>(this.detach_UserStudyNotificationMessages));
            this._StudySnapShots = new EntitySet<StudySnapShot>(new Action<StudySnapShot>(this.attach_StudySnapShots), new Action<StudySnapShot>(this.detach_StudySnapShots));
            this._UserCachedViewerStates = new EntitySet<UserCachedViewerState>(new Action<UserCachedViewerState>(this.attach_UserCachedViewerStates), new Action<UserCachedViewerState>(this.detach_UserCachedViewerStates));
            this._StudyStudyTypes = new EntitySet<StudyStudyType>(new Action<StudyStudyType>(this.attach_StudyStudyTypes), new Action<StudyStudyType>(this.detach_StudyStudyTypes));
            this._PostProcessingJobDatas = new EntitySet<PostProcessingJobData>(new Action<PostProcessingJobData>(this.attach_PostProcessingJobDatas), new Action<PostProcessingJobData>(this.detach_PostProcessingJobDatas));
            this._StudyNotes = new EntitySet<StudyNote>(new Action<StudyNote>(this.attach_StudyNotes), new Action<StudyNote>(this.detach_StudyNotes));
            this._Series = new EntitySet<Series>(new Action<Series>(this.attach_Series), new Action<Series>(this.detach_Series));
            this._StudyStudyModalities = new EntitySet<StudyStudyModality>(new Action<StudyStudyModality>(this.attach_StudyStudyModalities), new Action<StudyStudyModality>(this.detach_StudyStudyModalities));
            this._StudyOrgArchiveLocations = new EntitySet<StudyOrgArchiveLocation>(new Action<StudyOrgArchiveLocation>(this.attach_StudyOrgArchiveLocations), new Action<StudyOrgArchiveLocation>(this.detach_StudyOrgArchiveLocations));
            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
            // That flag is the state the foreign key setters check before they allow a change.
            this._StudyQuarantines = default(EntityRef<StudyQuarantine>);
            this._AppointmentExternalPriors = new EntitySet<AppointmentExternalPrior>(new Action<AppointmentExternalPrior>(this.attach_AppointmentExternalPriors), new Action<AppointmentExternalPrior>(this.detach_AppointmentExternalPriors));
            this._StudySecondOpinionStatus = new EntitySet<StudySecondOpinionStatus>(new Action<StudySecondOpinionStatus>(this.attach_StudySecondOpinionStatus), new Action<StudySecondOpinionStatus>(this.detach_StudySecondOpinionStatus));
            this._StudyUserStudyReportVisibilities = new EntitySet<StudyUserStudyReportVisibility>(new Action<StudyUserStudyReportVisibility>(this.attach_StudyUserStudyReportVisibilities), new Action<StudyUserStudyReportVisibility>(this.detach_StudyUserStudyReportVisibilities));
            this._StudyAIResults = new EntitySet<StudyAIResult>(new Action<StudyAIResult>(this.attach_StudyAIResults), new Action<StudyAIResult>(this.detach_StudyAIResults));
            this._Exams = new EntitySet<Exam>(new Action<Exam>(this.attach_Exams), new Action<Exam>(this.detach_Exams));
            this._StudyDocuments = new EntitySet<StudyDocument>(new Action<StudyDocument>(this.attach_StudyDocuments), new Action<StudyDocument>(this.detach_StudyDocuments));
            this._StudyQualityConcerns = new EntitySet<StudyQualityConcern>(new Action<StudyQualityConcern>(this.attach_StudyQualityConcerns), new Action<StudyQualityConcern>(this.detach_StudyQualityConcerns));
            this._LocalStudyArchivePaths = new EntitySet<LocalStudyArchivePath>(new Action<LocalStudyArchivePath>(this.attach_LocalStudyArchivePaths), new Action<LocalStudyArchivePath>(this.detach_LocalStudyArchivePaths));
            this._StudyS3BackupMigration = default(EntityRef<StudyS3BackupMigration>);
            this._StudyReportsJoins = new EntitySet<StudyReportsJoin>(new Action<StudyReportsJoin>(this.attach_StudyReportsJoins), new Action<StudyReportsJoin>(this.detach_StudyReportsJoins));
            this._UserRehydrationNotifications = new EntitySet<UserRehydrationNotification>(new Action<UserRehydrationNotification>(this.attach_UserRehydrationNotifications), new Action<UserRehydrationNotification>(this.detach_UserRehydrationNotifications));
            this._PatientRehydrationNotifications = new EntitySet<PatientRehydrationNotification>(new Action<PatientRehydrationNotification>(this.attach_PatientRehydrationNotifications), new Action<PatientRehydrationNotification>(this.detach_PatientRehydrationNotifications));
            // The parent references start out the same way. On a new object, every foreign key
            // property can be set freely until its parent reference is assigned.
            this._ElevatedPatient = default(EntityRef<ElevatedPatient>);
            this._MPI = default(EntityRef<MPI>);
            this._Org = default(EntityRef<Org>);
            this._OrgInstitution = default(EntityRef<OrgInstitution>);
            this._OrgNode = default(EntityRef<OrgNode>);
            this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
            this._Site = default(EntityRef<Site>);
            this._Patient = default(EntityRef<Patient>);
        }

        /// <summary>
        /// Identity primary key. IsDbGenerated means the database chooses the value on insert, and
        /// AutoSync.OnInsert copies that value back into this field afterwards, so a new Study
        /// reads 0 until changes are submitted. Every child collection except Exams matches on this
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long StudyDBID
        {
            get
            {
                return this._StudyDBID;
            }
            set
            {
                // When the new value equals the current one, the setter returns without raising
                // any event, so writing the same key marks nothing as changed.
                if ((this._StudyDBID != value))
                {
                    // PropertyChanging must fire before the field is written, so that a tracking
                    // DataContext can record the entity's state as it was before the edit.
                    this.SendPropertyChanging();
                    this._StudyDBID = value;
                    this.SendPropertyChanged("StudyDBID");
                }
            }
        }

        /// <summary>
        /// Required BigInt key to Patient. With no Patient assigned it keeps its default of 0,
        /// which is also the value the Patient setter writes when the reference is cleared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", DbType="BigInt NOT NULL")]
        public long PatientDBID
        {
            get
            {
                return this._PatientDBID;
            }
            set
            {
                if ((this._PatientDBID != value))
                {
                    // Once the Patient reference has been loaded or assigned, the raw key may no
                    // longer drift away from it, so the write throws. Example: after study.Patient
                    // = p, setting PatientDBID to a different number throws. Setting it to p's own
                    // key returns early at the equality test above and succeeds without any event.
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
        /// Required VarChar(50) column. CanBeNull=false tells LINQ to SQL the column never holds
        /// null. It is the key matched against Site.SiteId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					// The same rule as for Patient: once Site has been loaded or assigned, change
					// the Site property instead. Strings are compared by value, so a different
					// string object with the same text counts as no change.
					if (this._Site.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SiteId = value;
                    this.SendPropertyChanged("SiteId");
                }
            }
        }
        
        /// <summary>
        /// Required, up to 100 non-Unicode characters. Together with OrgId it forms the pair
        /// matched against OrgStudyOUID and used to find this study's Exams.
        /// </summary>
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
					// Only the OrgStudyOUID reference blocks this change. The Exams set, which
					// also matches on this value, does not prevent it.
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._StudyOUID = value;
                    this.SendPropertyChanged("StudyOUID");
                }
            }
        }
        
        /// <summary>
        /// Optional NVarChar(100), so it can hold Unicode text. It takes part in no association and
        /// nothing blocks a change to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyID", DbType="NVarChar(100)")]
        public string StudyID
        {
            get
            {
                return this._StudyID;
            }
            set
            {
                if ((this._StudyID != value))
                {
                    this.SendPropertyChanging();
                    this._StudyID = value;
                    this.SendPropertyChanged("StudyID");
                }
            }
        }
        
        /// <summary>
        /// Required VarChar(100). Unlike the key columns, no parent reference blocks changes to it.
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
        /// Optional Unicode text of at most 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StDesc", DbType="NVarChar(200)")]
        public string StDesc
        {
            get
            {
                return this._StDesc;
            }
            set
            {
                if ((this._StDesc != value))
                {
                    this.SendPropertyChanging();
                    this._StDesc = value;
                    this.SendPropertyChanged("StDesc");
                }
            }
        }
        
        /// <summary>
        /// Required DateTime column mapped to a non-nullable DateTime, so a new object carries
        /// DateTime.MinValue. That value lies below the range the SQL DateTime type accepts, so
        /// StDate must be set before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StDate", DbType="DateTime NOT NULL")]
        public System.DateTime StDate
        {
            get
            {
                return this._StDate;
            }
            set
            {
                if ((this._StDate != value))
                {
                    this.SendPropertyChanging();
                    this._StDate = value;
                    this.SendPropertyChanged("StDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable SmallInt, so a stored number must fit in a short (from -32768 to 32767).
        /// Nothing in this class recalculates it when the Series set changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrSeries", DbType="SmallInt")]
        public System.Nullable<short> NrSeries
        {
            get
            {
                return this._NrSeries;
            }
            set
            {
                if ((this._NrSeries != value))
                {
                    this.SendPropertyChanging();
                    this._NrSeries = value;
                    this.SendPropertyChanged("NrSeries");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int. As with NrSeries, it holds whatever the caller stores and is not derived
        /// from the series.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrImages", DbType="Int")]
        public System.Nullable<int> NrImages
        {
            get
            {
                return this._NrImages;
            }
            set
            {
                if ((this._NrImages != value))
                {
                    this.SendPropertyChanging();
                    this._NrImages = value;
                    this.SendPropertyChanged("NrImages");
                }
            }
        }
        
        /// <summary>
        /// Required VarChar(100). GetModalitiesInStudy passes this value to Utility.MergeModalities
        /// together with the modalities found in the series.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedModality", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string SchedModality
        {
            get
            {
                return this._SchedModality;
            }
            set
            {
                if ((this._SchedModality != value))
                {
                    this.SendPropertyChanging();
                    this._SchedModality = value;
                    this.SendPropertyChanged("SchedModality");
                }
            }
        }
        
        /// <summary>
        /// Required DateTime with no default set in this class. Like StDate, it holds
        /// DateTime.MinValue until assigned and must be set before saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
        public System.DateTime UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 100 non-Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateUser", DbType="VarChar(100)")]
        public string UpdateUser
        {
            get
            {
                return this._UpdateUser;
            }
            set
            {
                if ((this._UpdateUser != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateUser = value;
                    this.SendPropertyChanged("UpdateUser");
                }
            }
        }
        
        /// <summary>
        /// Required DateTime. The same rule applies as for StDate: assign it before the first
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDate", DbType="DateTime NOT NULL")]
        public System.DateTime InsertDate
        {
            get
            {
                return this._InsertDate;
            }
            set
            {
                if ((this._InsertDate != value))
                {
                    this.SendPropertyChanging();
                    this._InsertDate = value;
                    this.SendPropertyChanged("InsertDate");
                }
            }
        }
        
        /// <summary>
        /// Optional and capped at 20 characters, a smaller limit than the 100 allowed for
        /// UpdateUser. The same text may therefore fit one column and not the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertUser", DbType="VarChar(20)")]
        public string InsertUser
        {
            get
            {
                return this._InsertUser;
            }
            set
            {
                if ((this._InsertUser != value))
                {
                    this.SendPropertyChanging();
                    this._InsertUser = value;
                    this.SendPropertyChanged("InsertUser");
                }
            }
        }
        
        /// <summary>
        /// Required SmallInt status code. This class gives no meaning to its values, and a new
        /// object starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatus", DbType="SmallInt NOT NULL")]
        public short EntityStatus
        {
            get
            {
                return this._EntityStatus;
            }
            set
            {
                if ((this._EntityStatus != value))
                {
                    this.SendPropertyChanging();
                    this._EntityStatus = value;
                    this.SendPropertyChanged("EntityStatus");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit with three states: true, false and null. The != test treats null and false
        /// as different, so changing null to false still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Undelete", DbType="Bit")]
        public System.Nullable<bool> Undelete
        {
            get
            {
                return this._Undelete;
            }
            set
            {
                if ((this._Undelete != value))
                {
                    this.SendPropertyChanging();
                    this._Undelete = value;
                    this.SendPropertyChanged("Undelete");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of at most 255 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderPathRef", DbType="VarChar(255)")]
        public string FolderPathRef
        {
            get
            {
                return this._FolderPathRef;
            }
            set
            {
                if ((this._FolderPathRef != value))
                {
                    this.SendPropertyChanging();
                    this._FolderPathRef = value;
                    this.SendPropertyChanged("FolderPathRef");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit. As with the other nullable flags, null is a distinct stored state, not the
        /// same as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpen", DbType="Bit")]
        public System.Nullable<bool> IsOpen
        {
            get
            {
                return this._IsOpen;
            }
            set
            {
                if ((this._IsOpen != value))
                {
                    this.SendPropertyChanging();
                    this._IsOpen = value;
                    this.SendPropertyChanged("IsOpen");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit, so it has three states and a new object starts at null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRead", DbType="Bit")]
        public System.Nullable<bool> IsRead
        {
            get
            {
                return this._IsRead;
            }
            set
            {
                if ((this._IsRead != value))
                {
                    this.SendPropertyChanging();
                    this._IsRead = value;
                    this.SendPropertyChanged("IsRead");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit, independent of IsRead and IsOpen. Nothing here keeps the three flags
        /// consistent with one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReported", DbType="Bit")]
        public System.Nullable<bool> IsReported
        {
            get
            {
                return this._IsReported;
            }
            set
            {
                if ((this._IsReported != value))
                {
                    this.SendPropertyChanging();
                    this._IsReported = value;
                    this.SendPropertyChanged("IsReported");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 100 characters. It is separate from InstitutionID,
        /// which links to OrgInstitution; this text is not kept in step with that link.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionName", DbType="NVarChar(100)")]
        public string InstitutionName
        {
            get
            {
                return this._InstitutionName;
            }
            set
            {
                if ((this._InstitutionName != value))
                {
                    this.SendPropertyChanging();
                    this._InstitutionName = value;
                    this.SendPropertyChanged("InstitutionName");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefPhysName", DbType="NVarChar(200)")]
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
        
        /// <summary>
        /// Optional Unicode text of up to 200 characters, with the same limit as RefPhysName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqPhysName", DbType="NVarChar(200)")]
        public string ReqPhysName
        {
            get
            {
                return this._ReqPhysName;
            }
            set
            {
                if ((this._ReqPhysName != value))
                {
                    this.SendPropertyChanging();
                    this._ReqPhysName = value;
                    this.SendPropertyChanged("ReqPhysName");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationName", DbType="NVarChar(100)")]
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
        
        /// <summary>
        /// Optional Unicode text of up to 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientComments", DbType="NVarChar(200)")]
        public string PatientComments
        {
            get
            {
                return this._PatientComments;
            }
            set
            {
                if ((this._PatientComments != value))
                {
                    this.SendPropertyChanging();
                    this._PatientComments = value;
                    this.SendPropertyChanged("PatientComments");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionAddress", DbType="NVarChar(150)")]
        public string InstitutionAddress
        {
            get
            {
                return this._InstitutionAddress;
            }
            set
            {
                if ((this._InstitutionAddress != value))
                {
                    this.SendPropertyChanging();
                    this._InstitutionAddress = value;
                    this.SendPropertyChanged("InstitutionAddress");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 500 characters, the largest text limit in this class
        /// along with Comments and ReasonForStudy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalPatientHistory", DbType="NVarChar(500)")]
        public string AdditionalPatientHistory
        {
            get
            {
                return this._AdditionalPatientHistory;
            }
            set
            {
                if ((this._AdditionalPatientHistory != value))
                {
                    this.SendPropertyChanging();
                    this._AdditionalPatientHistory = value;
                    this.SendPropertyChanged("AdditionalPatientHistory");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestingService", DbType="NVarChar(150)")]
        public string RequestingService
        {
            get
            {
                return this._RequestingService;
            }
            set
            {
                if ((this._RequestingService != value))
                {
                    this.SendPropertyChanging();
                    this._RequestingService = value;
                    this.SendPropertyChanged("RequestingService");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestedProcedureDescription", DbType="NVarChar(150)")]
        public string RequestedProcedureDescription
        {
            get
            {
                return this._RequestedProcedureDescription;
            }
            set
            {
                if ((this._RequestedProcedureDescription != value))
                {
                    this.SendPropertyChanging();
                    this._RequestedProcedureDescription = value;
                    this.SendPropertyChanged("RequestedProcedureDescription");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentPatientLocation", DbType="NVarChar(150)")]
        public string CurrentPatientLocation
        {
            get
            {
                return this._CurrentPatientLocation;
            }
            set
            {
                if ((this._CurrentPatientLocation != value))
                {
                    this.SendPropertyChanging();
                    this._CurrentPatientLocation = value;
                    this.SendPropertyChanged("CurrentPatientLocation");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientsInstitutionResidence", DbType="NVarChar(150)")]
        public string PatientsInstitutionResidence
        {
            get
            {
                return this._PatientsInstitutionResidence;
            }
            set
            {
                if ((this._PatientsInstitutionResidence != value))
                {
                    this.SendPropertyChanging();
                    this._PatientsInstitutionResidence = value;
                    this.SendPropertyChanged("PatientsInstitutionResidence");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 500 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(500)")]
        public string Comments
        {
            get
            {
                return this._Comments;
            }
            set
            {
                if ((this._Comments != value))
                {
                    this.SendPropertyChanging();
                    this._Comments = value;
                    this.SendPropertyChanged("Comments");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of up to 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadBy", DbType="VarChar(100)")]
        public string UploadBy
        {
            get
            {
                return this._UploadBy;
            }
            set
            {
                if ((this._UploadBy != value))
                {
                    this.SendPropertyChanging();
                    this._UploadBy = value;
                    this.SendPropertyChanged("UploadBy");
                }
            }
        }
        
        /// <summary>
        /// Required bit mapped to a non-nullable bool, so it can only be true or false and starts
        /// as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFirstImageAdded", DbType="Bit NOT NULL")]
        public bool IsFirstImageAdded
        {
            get
            {
                return this._IsFirstImageAdded;
            }
            set
            {
                if ((this._IsFirstImageAdded != value))
                {
                    this.SendPropertyChanging();
                    this._IsFirstImageAdded = value;
                    this.SendPropertyChanged("IsFirstImageAdded");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit; null is kept apart from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBilledForStorage", DbType="Bit")]
        public System.Nullable<bool> IsBilledForStorage
        {
            get
            {
                return this._IsBilledForStorage;
            }
            set
            {
                if ((this._IsBilledForStorage != value))
                {
                    this.SendPropertyChanging();
                    this._IsBilledForStorage = value;
                    this.SendPropertyChanged("IsBilledForStorage");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit; null is kept apart from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAnonymized", DbType="Bit")]
        public System.Nullable<bool> IsAnonymized
        {
            get
            {
                return this._IsAnonymized;
            }
            set
            {
                if ((this._IsAnonymized != value))
                {
                    this.SendPropertyChanging();
                    this._IsAnonymized = value;
                    this.SendPropertyChanged("IsAnonymized");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of at most 50 characters. It takes part in no association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISID", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Required SmallInt code that starts at 0 on a new object. Its values have no meaning
        /// defined in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StStatus", DbType="SmallInt NOT NULL")]
        public short StStatus
        {
            get
            {
                return this._StStatus;
            }
            set
            {
                if ((this._StStatus != value))
                {
                    this.SendPropertyChanging();
                    this._StStatus = value;
                    this.SendPropertyChanged("StStatus");
                }
            }
        }
        
        /// <summary>
        /// Required SmallInt that starts at 0. Like StStatus, its meaning is left to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StPriority", DbType="SmallInt NOT NULL")]
        public short StPriority
        {
            get
            {
                return this._StPriority;
            }
            set
            {
                if ((this._StPriority != value))
                {
                    this.SendPropertyChanging();
                    this._StPriority = value;
                    this.SendPropertyChanged("StPriority");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of at most 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISEventID", DbType="VarChar(50)")]
        public string RISEventID
        {
            get
            {
                return this._RISEventID;
            }
            set
            {
                if ((this._RISEventID != value))
                {
                    this.SendPropertyChanging();
                    this._RISEventID = value;
                    this.SendPropertyChanged("RISEventID");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. Unlike StDate it can be left null, so a new object can be saved
        /// without setting it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISEventDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> RISEventDate
        {
            get
            {
                return this._RISEventDate;
            }
            set
            {
                if ((this._RISEventDate != value))
                {
                    this.SendPropertyChanging();
                    this._RISEventDate = value;
                    this.SendPropertyChanged("RISEventDate");
                }
            }
        }
        
        /// <summary>
        /// Optional key matched against OrgInstitution.ID. Null is a valid value here, and it is
        /// what the OrgInstitution setter writes when the reference is cleared.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstitutionID", DbType="VarChar(50)")]
        public string InstitutionID
        {
            get
            {
                return this._InstitutionID;
            }
            set
            {
                if ((this._InstitutionID != value))
                {
					// Once the OrgInstitution reference is loaded or assigned, this key can only
					// change through that property.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._InstitutionID = value;
                    this.SendPropertyChanged("InstitutionID");
                }
            }
        }
        
        /// <summary>
        /// Required VarChar(50) shared by two parents: it is the whole key for Org and half of the
        /// key for OrgStudyOUID.
        /// </summary>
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
					// The change is blocked if either parent is loaded or assigned, because a new
					// value would break whichever of the two links is present.
					if (this._Org.HasLoadedOrAssignedValue || this._OrgStudyOUID.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrgId = value;
                    this.SendPropertyChanged("OrgId");
                }
            }
        }
        
        /// <summary>
        /// Optional key matched against OrgNode.ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalOrgNodeID", DbType="VarChar(50)")]
        public string OriginalOrgNodeID
        {
            get
            {
                return this._OriginalOrgNodeID;
            }
            set
            {
                if ((this._OriginalOrgNodeID != value))
                {
					// Blocked once the OrgNode reference is loaded or assigned.
					if (this._OrgNode.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OriginalOrgNodeID = value;
                    this.SendPropertyChanged("OriginalOrgNodeID");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit with three states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTempStorage", DbType="Bit")]
        public System.Nullable<bool> IsTempStorage
        {
            get
            {
                return this._IsTempStorage;
            }
            set
            {
                if ((this._IsTempStorage != value))
                {
                    this.SendPropertyChanging();
                    this._IsTempStorage = value;
                    this.SendPropertyChanged("IsTempStorage");
                }
            }
        }
        
        /// <summary>
        /// Nullable SmallInt, so null is possible alongside any short value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StAuditStatus", DbType="SmallInt")]
        public System.Nullable<short> StAuditStatus
        {
            get
            {
                return this._StAuditStatus;
            }
            set
            {
                if ((this._StAuditStatus != value))
                {
                    this.SendPropertyChanging();
                    this._StAuditStatus = value;
                    this.SendPropertyChanged("StAuditStatus");
                }
            }
        }
        
        /// <summary>
        /// Optional non-Unicode text of up to 100 characters.
        /// </summary>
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
        
        /// <summary>
        /// Required TinyInt, so it always holds a value from 0 to 255 and starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBackupSecondaryStorage", DbType="TinyInt NOT NULL")]
        public byte IsBackupSecondaryStorage
        {
            get
            {
                return this._IsBackupSecondaryStorage;
            }
            set
            {
                if ((this._IsBackupSecondaryStorage != value))
                {
                    this.SendPropertyChanging();
                    this._IsBackupSecondaryStorage = value;
                    this.SendPropertyChanged("IsBackupSecondaryStorage");
                }
            }
        }
        
        /// <summary>
        /// Required bit, separate from the byte column above. A new object starts with it false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBackupSecondaryStorageProcessing", DbType="Bit NOT NULL")]
        public bool IsBackupSecondaryStorageProcessing
        {
            get
            {
                return this._IsBackupSecondaryStorageProcessing;
            }
            set
            {
                if ((this._IsBackupSecondaryStorageProcessing != value))
                {
                    this.SendPropertyChanging();
                    this._IsBackupSecondaryStorageProcessing = value;
                    this.SendPropertyChanged("IsBackupSecondaryStorageProcessing");
                }
            }
        }
        
        /// <summary>
        /// Required BigInt that serves as the key for two parents at once: ElevatedPatient matches
        /// on its MDBID and MPI on its DBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDBID", DbType="BigInt NOT NULL")]
        public long MDBID
        {
            get
            {
                return this._MDBID;
            }
            set
            {
                if ((this._MDBID != value))
                {
					// If either of the two parents is loaded or assigned, a direct change is
					// refused.
					if (this._ElevatedPatient.HasLoadedOrAssignedValue || this._MPI.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MDBID = value;
                    this.SendPropertyChanged("MDBID");
                }
            }
        }
        
        /// <summary>
        /// Stored as text (VarChar(50)) rather than as a BigInt like the other keys, and no
        /// reference blocks changes to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50)")]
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
        /// Optional non-Unicode text of at most 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientAccountNo", DbType="VarChar(50)")]
        public string PatientAccountNo
        {
            get
            {
                return this._PatientAccountNo;
            }
            set
            {
                if ((this._PatientAccountNo != value))
                {
                    this.SendPropertyChanging();
                    this._PatientAccountNo = value;
                    this.SendPropertyChanged("PatientAccountNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit with three states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifyReferrerOnReport", DbType="Bit")]
        public System.Nullable<bool> NotifyReferrerOnReport
        {
            get
            {
                return this._NotifyReferrerOnReport;
            }
            set
            {
                if ((this._NotifyReferrerOnReport != value))
                {
                    this.SendPropertyChanging();
                    this._NotifyReferrerOnReport = value;
                    this.SendPropertyChanged("NotifyReferrerOnReport");
                }
            }
        }
        
        /// <summary>
        /// Required TinyInt holding 0 to 255, like IsBackupSecondaryStorage, and starting at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAzureCloudBackupSecondaryStorage", DbType="TinyInt NOT NULL")]
        public byte IsAzureCloudBackupSecondaryStorage
        {
            get
            {
                return this._IsAzureCloudBackupSecondaryStorage;
            }
            set
            {
                if ((this._IsAzureCloudBackupSecondaryStorage != value))
                {
                    this.SendPropertyChanging();
                    this._IsAzureCloudBackupSecondaryStorage = value;
                    this.SendPropertyChanged("IsAzureCloudBackupSecondaryStorage");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerPhysName", DbType="NVarChar(200)")]
        public string PerPhysName
        {
            get
            {
                return this._PerPhysName;
            }
            set
            {
                if ((this._PerPhysName != value))
                {
                    this.SendPropertyChanging();
                    this._PerPhysName = value;
                    this.SendPropertyChanged("PerPhysName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, so it can stay unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._DueDate;
            }
            set
            {
                if ((this._DueDate != value))
                {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. Nothing here checks how it relates to DueDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDateExpiryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DueDateExpiryDate
        {
            get
            {
                return this._DueDateExpiryDate;
            }
            set
            {
                if ((this._DueDateExpiryDate != value))
                {
                    this.SendPropertyChanging();
                    this._DueDateExpiryDate = value;
                    this.SendPropertyChanged("DueDateExpiryDate");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorsName", DbType="NVarChar(150)")]
        public string OperatorsName
        {
            get
            {
                return this._OperatorsName;
            }
            set
            {
                if ((this._OperatorsName != value))
                {
                    this.SendPropertyChanging();
                    this._OperatorsName = value;
                    this.SendPropertyChanged("OperatorsName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, so it can be left null on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastAccess", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastAccess
        {
            get
            {
                return this._LastAccess;
            }
            set
            {
                if ((this._LastAccess != value))
                {
                    this.SendPropertyChanging();
                    this._LastAccess = value;
                    this.SendPropertyChanged("LastAccess");
                }
            }
        }
        
        /// <summary>
        /// Required TinyInt holding 0 to 255, in the same form as the other byte storage columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsS3CloudBackupSecondaryStorage", DbType="TinyInt NOT NULL")]
        public byte IsS3CloudBackupSecondaryStorage
        {
            get
            {
                return this._IsS3CloudBackupSecondaryStorage;
            }
            set
            {
                if ((this._IsS3CloudBackupSecondaryStorage != value))
                {
                    this.SendPropertyChanging();
                    this._IsS3CloudBackupSecondaryStorage = value;
                    this.SendPropertyChanged("IsS3CloudBackupSecondaryStorage");
                }
            }
        }
        
        /// <summary>
        /// VarBinary(MAX) column held as System.Data.Linq.Binary. UpdateCheck.Never leaves it out
        /// of the optimistic concurrency comparison that LINQ to SQL adds to updates and deletes,
        /// so a concurrent change to this column alone does not cause a conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPStudyVisibility", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary PPStudyVisibility
        {
            get
            {
                return this._PPStudyVisibility;
            }
            set
            {
                if ((this._PPStudyVisibility != value))
                {
                    this.SendPropertyChanging();
                    this._PPStudyVisibility = value;
                    this.SendPropertyChanged("PPStudyVisibility");
                }
            }
        }
        
        /// <summary>
        /// Required bit that starts as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStudyOrgArchiveBackupProcessing", DbType="Bit NOT NULL")]
        public bool IsStudyOrgArchiveBackupProcessing
        {
            get
            {
                return this._IsStudyOrgArchiveBackupProcessing;
            }
            set
            {
                if ((this._IsStudyOrgArchiveBackupProcessing != value))
                {
                    this.SendPropertyChanging();
                    this._IsStudyOrgArchiveBackupProcessing = value;
                    this.SendPropertyChanged("IsStudyOrgArchiveBackupProcessing");
                }
            }
        }
        
        /// <summary>
        /// Required DateTime. Like StDate, it holds DateTime.MinValue on a new object and must be
        /// given a value before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTRStart", DbType="DateTime NOT NULL")]
        public System.DateTime TTRStart
        {
            get
            {
                return this._TTRStart;
            }
            set
            {
                if ((this._TTRStart != value))
                {
                    this.SendPropertyChanging();
                    this._TTRStart = value;
                    this.SendPropertyChanged("TTRStart");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceAET", DbType="NVarChar(100)")]
        public string SourceAET
        {
            get
            {
                return this._SourceAET;
            }
            set
            {
                if ((this._SourceAET != value))
                {
                    this.SendPropertyChanging();
                    this._SourceAET = value;
                    this.SendPropertyChanged("SourceAET");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of at most 100 characters. It takes part in no association, unlike
        /// PatientDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherPatientID", DbType="NVarChar(100)")]
        public string OtherPatientID
        {
            get
            {
                return this._OtherPatientID;
            }
            set
            {
                if ((this._OtherPatientID != value))
                {
                    this.SendPropertyChanging();
                    this._OtherPatientID = value;
                    this.SendPropertyChanged("OtherPatientID");
                }
            }
        }
        
        /// <summary>
        /// Required TinyInt that holds 0 to 255 and starts at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportReleaseStatus", DbType="TinyInt NOT NULL")]
        public byte ReportReleaseStatus
        {
            get
            {
                return this._ReportReleaseStatus;
            }
            set
            {
                if ((this._ReportReleaseStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ReportReleaseStatus = value;
                    this.SendPropertyChanged("ReportReleaseStatus");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit with three states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockAutoReleaseReport", DbType="Bit")]
        public System.Nullable<bool> BlockAutoReleaseReport
        {
            get
            {
                return this._BlockAutoReleaseReport;
            }
            set
            {
                if ((this._BlockAutoReleaseReport != value))
                {
                    this.SendPropertyChanging();
                    this._BlockAutoReleaseReport = value;
                    this.SendPropertyChanged("BlockAutoReleaseReport");
                }
            }
        }
        
        /// <summary>
        /// Optional Unicode text of up to 500 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonForStudy", DbType="NVarChar(500)")]
        public string ReasonForStudy
        {
            get
            {
                return this._ReasonForStudy;
            }
            set
            {
                if ((this._ReasonForStudy != value))
                {
                    this.SendPropertyChanging();
                    this._ReasonForStudy = value;
                    this.SendPropertyChanged("ReasonForStudy");
                }
            }
        }
        
        /// <summary>
        /// Nullable bit with three states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrior", DbType="Bit")]
        public System.Nullable<bool> IsPrior
        {
            get
            {
                return this._IsPrior;
            }
            set
            {
                if ((this._IsPrior != value))
                {
                    this.SendPropertyChanging();
                    this._IsPrior = value;
                    this.SendPropertyChanged("IsPrior");
                }
            }
        }
        
        /// <summary>
        /// One-to-many: child rows whose StudyDBID equals this study's StudyDBID. An unsaved study
        /// still has StudyDBID 0 until the insert fills it in.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyPrior", Storage="_StudyPriors", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyPrior> StudyPriors
        {
            get
            {
                return this._StudyPriors;
            }
            set
            {
                // Assign copies the given items into the existing set instead of replacing it, so
                // the attach and detach callbacks set up in the constructor stay in effect.
                this._StudyPriors.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows matched on StudyDBID. Membership changes go through attach_StudyNodes and
        /// detach_StudyNodes.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyNode", Storage="_StudyNodes", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyNode> StudyNodes
        {
            get
            {
                return this._StudyNodes;
            }
            set
            {
                this._StudyNodes.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID, maintained by their own pair of attach and detach
        /// callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyDictatedAudio", Storage="_StudyDictatedAudios", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyDictatedAudio> StudyDictatedAudios
        {
            get
            {
                return this._StudyDictatedAudios;
            }
            set
            {
                this._StudyDictatedAudios.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID. The association name Study_StudyMessage identifies this link.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyMessage", Storage="_StudyMessages", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyMessage> StudyMessages
        {
            get
            {
                return this._StudyMessages;
            }
            set
            {
                this._StudyMessages.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID. The setter fills the existing set rather than swapping it.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_UserStudyNotificationMessage", Storage="_UserStudyNotificationMessages", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<UserStudyNotificationMessage> UserStudyNotificationMessages
        {
            get
            {
                return this._UserStudyNotificationMessages;
            }
            set
            {
                this._UserStudyNotificationMessages.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID. Adding one here points its Study at this object through
        /// attach_StudySnapShots.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudySnapShot", Storage="_StudySnapShots", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudySnapShot> StudySnapShots
        {
            get
            {
                return this._StudySnapShots;
            }
            set
            {
                this._StudySnapShots.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID, with the same callback wiring as the other sets.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_UserCachedViewerState", Storage="_UserCachedViewerStates", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<UserCachedViewerState> UserCachedViewerStates
        {
            get
            {
                return this._UserCachedViewerStates;
            }
            set
            {
                this._UserCachedViewerStates.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows matched on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyStudyType", Storage="_StudyStudyTypes", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyStudyType> StudyStudyTypes
        {
            get
            {
                return this._StudyStudyTypes;
            }
            set
            {
                this._StudyStudyTypes.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID. Removing a row from this set clears its Study reference
        /// through detach_PostProcessingJobDatas.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_PostProcessingJobData", Storage="_PostProcessingJobDatas", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<PostProcessingJobData> PostProcessingJobDatas
        {
            get
            {
                return this._PostProcessingJobDatas;
            }
            set
            {
                this._PostProcessingJobDatas.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyNote", Storage="_StudyNotes", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyNote> StudyNotes
        {
            get
            {
                return this._StudyNotes;
            }
            set
            {
                this._StudyNotes.Assign(value);
            }
        }
        
        /// <summary>
        /// The series of this study, matched on StudyDBID. Both summary methods below read this
        /// set, and enumerating it may load the rows from the database the first time it is used.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_Series", Storage="_Series", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<Series> Series
        {
            get
            {
                return this._Series;
            }
            set
            {
                this._Series.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyStudyModality", Storage="_StudyStudyModalities", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyStudyModality> StudyStudyModalities
        {
            get
            {
                return this._StudyStudyModalities;
            }
            set
            {
                this._StudyStudyModalities.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows matched on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyOrgArchiveLocation", Storage="_StudyOrgArchiveLocations", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyOrgArchiveLocation> StudyOrgArchiveLocations
        {
            get
            {
                return this._StudyOrgArchiveLocations;
            }
            set
            {
                this._StudyOrgArchiveLocations.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-one link with IsForeignKey=false: the quarantine row carries the key. This side
        /// therefore has no key field to update, and the setter only rewires the back reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyQuarantine", Storage="_StudyQuarantines", ThisKey="StudyDBID", OtherKey="StudyDBID", IsUnique=true, IsForeignKey=false)]
        public StudyQuarantine StudyQuarantines
        {
            get
            {
                return this._StudyQuarantines.Entity;
            }
            set
            {
                StudyQuarantine previousValue = this._StudyQuarantines.Entity;
                // The second test lets an assignment go ahead when the reference has never been
                // loaded or set. Even storing null on a new object then marks the reference as
                // assigned.
                if (((previousValue != value) 
                            || (this._StudyQuarantines.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is emptied before the old quarantine's Study is set to null.
                        // The new value is stored only after that, and is then pointed back at
                        // this study.
                        this._StudyQuarantines.Entity = null;
                        previousValue.Study = null;
                    }
                    this._StudyQuarantines.Entity = value;
                    if ((value != null))
                    {
                        value.Study = this;
                    }
                    this.SendPropertyChanged("StudyQuarantines");
                }
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_AppointmentExternalPrior", Storage="_AppointmentExternalPriors", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<AppointmentExternalPrior> AppointmentExternalPriors
        {
            get
            {
                return this._AppointmentExternalPriors;
            }
            set
            {
                this._AppointmentExternalPriors.Assign(value);
            }
        }
        
        /// <summary>
        /// A set despite its singular name: any number of rows whose StudyDBID matches.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudySecondOpinionStatus", Storage="_StudySecondOpinionStatus", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudySecondOpinionStatus> StudySecondOpinionStatus
        {
            get
            {
                return this._StudySecondOpinionStatus;
            }
            set
            {
                this._StudySecondOpinionStatus.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyUserStudyReportVisibility", Storage="_StudyUserStudyReportVisibilities", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyUserStudyReportVisibility> StudyUserStudyReportVisibilities
        {
            get
            {
                return this._StudyUserStudyReportVisibilities;
            }
            set
            {
                this._StudyUserStudyReportVisibilities.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows matched on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyAIResult", Storage="_StudyAIResults", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyAIResult> StudyAIResults
        {
            get
            {
                return this._StudyAIResults;
            }
            set
            {
                this._StudyAIResults.Assign(value);
            }
        }
        
        /// <summary>
        /// The only collection matched on the pair StudyOUID and OrgId rather than on StudyDBID.
        /// Changing either column alters which Exams belong to this study.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_Exam", Storage="_Exams", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId")]
        public EntitySet<Exam> Exams
        {
            get
            {
                return this._Exams;
            }
            set
            {
                this._Exams.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyDocument", Storage="_StudyDocuments", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyDocument> StudyDocuments
        {
            get
            {
                return this._StudyDocuments;
            }
            set
            {
                this._StudyDocuments.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyQualityConcern", Storage="_StudyQualityConcerns", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyQualityConcern> StudyQualityConcerns
        {
            get
            {
                return this._StudyQualityConcerns;
            }
            set
            {
                this._StudyQualityConcerns.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows matched on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_LocalStudyArchivePath", Storage="_LocalStudyArchivePaths", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<LocalStudyArchivePath> LocalStudyArchivePaths
        {
            get
            {
                return this._LocalStudyArchivePaths;
            }
            set
            {
                this._LocalStudyArchivePaths.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-one link in which the migration row holds the key, so the setter touches no field
        /// of this study other than the reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyS3BackupMigration", Storage="_StudyS3BackupMigration", ThisKey="StudyDBID", OtherKey="StudyDBID", IsUnique=true, IsForeignKey=false)]
        public StudyS3BackupMigration StudyS3BackupMigration
        {
            get
            {
                return this._StudyS3BackupMigration.Entity;
            }
            set
            {
                StudyS3BackupMigration previousValue = this._StudyS3BackupMigration.Entity;
                // As with StudyQuarantines, an assignment still goes through when the reference
                // has never been loaded, so that it becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._StudyS3BackupMigration.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._StudyS3BackupMigration.Entity = null;
                        previousValue.Study = null;
                    }
                    this._StudyS3BackupMigration.Entity = value;
                    if ((value != null))
                    {
                        value.Study = this;
                    }
                    this.SendPropertyChanged("StudyS3BackupMigration");
                }
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyReportsJoin", Storage="_StudyReportsJoins", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<StudyReportsJoin> StudyReportsJoins
        {
            get
            {
                return this._StudyReportsJoins;
            }
            set
            {
                this._StudyReportsJoins.Assign(value);
            }
        }
        
        /// <summary>
        /// Child rows keyed on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_UserRehydrationNotification", Storage="_UserRehydrationNotifications", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<UserRehydrationNotification> UserRehydrationNotifications
        {
            get
            {
                return this._UserRehydrationNotifications;
            }
            set
            {
                this._UserRehydrationNotifications.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many on StudyDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_PatientRehydrationNotification", Storage="_PatientRehydrationNotifications", ThisKey="StudyDBID", OtherKey="StudyDBID")]
        public EntitySet<PatientRehydrationNotification> PatientRehydrationNotifications
        {
            get
            {
                return this._PatientRehydrationNotifications;
            }
            set
            {
                this._PatientRehydrationNotifications.Assign(value);
            }
        }
        
        /// <summary>
        /// Many-to-one parent on the foreign key side. Assigning a value removes this study from
        /// the old parent's Studies, adds it to the new parent's Studies, and copies the parent's
        /// MDBID into this study's key field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElevatedPatient_Study", Storage="_ElevatedPatient", ThisKey="MDBID", OtherKey="MDBID", IsForeignKey=true)]
        public ElevatedPatient ElevatedPatient
        {
            get
            {
                return this._ElevatedPatient.Entity;
            }
            set
            {
                ElevatedPatient previousValue = this._ElevatedPatient.Entity;
                if (((previousValue != value) 
                            || (this._ElevatedPatient.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ElevatedPatient.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._ElevatedPatient.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // The key field is written directly, bypassing the MDBID setter, so its
                        // exception check is skipped and no MDBID event is raised. Only
                        // "ElevatedPatient" is reported as changed.
                        this._MDBID = value.MDBID;
                    }
                    else
                    {
                        // Clearing the parent resets the shared key to 0. The MPI link matches on
                        // that same field.
                        this._MDBID = default(long);
                    }
                    this.SendPropertyChanged("ElevatedPatient");
                }
            }
        }
        
        /// <summary>
        /// Uses the same MDBID field as ElevatedPatient but matches it against MPI.DBID. Assigning
        /// an MPI overwrites the key that ElevatedPatient relies on, and assigning an
        /// ElevatedPatient overwrites the key MPI relies on.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="MPI_Study", Storage="_MPI", ThisKey="MDBID", OtherKey="DBID", IsForeignKey=true)]
        public MPI MPI
        {
            get
            {
                return this._MPI.Entity;
            }
            set
            {
                MPI previousValue = this._MPI.Entity;
                if (((previousValue != value) 
                            || (this._MPI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._MPI.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._MPI.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // Example: assigning an MPI whose DBID is 42 sets _MDBID to 42. A later
                        // write of 43 to MDBID then throws, because _MPI now counts as assigned.
                        this._MDBID = value.DBID;
                    }
                    else
                    {
                        this._MDBID = default(long);
                    }
                    this.SendPropertyChanged("MPI");
                }
            }
        }
        
        /// <summary>
        /// Parent matched on OrgId. Its setter follows the same order as the other parents: detach
        /// from the old parent, attach to the new one, then copy the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Study", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
        public Org Org
        {
            get
            {
                return this._Org.Entity;
            }
            set
            {
                Org previousValue = this._Org.Entity;
                if (((previousValue != value) 
                            || (this._Org.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Org.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._Org.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // The copied value is also the second half of the pair used for
                        // OrgStudyOUID and for matching Exams.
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
        /// Parent matched by comparing InstitutionID with OrgInstitution.ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Study", Storage="_OrgInstitution", ThisKey="InstitutionID", OtherKey="ID", IsForeignKey=true)]
        public OrgInstitution OrgInstitution
        {
            get
            {
                return this._OrgInstitution.Entity;
            }
            set
            {
                OrgInstitution previousValue = this._OrgInstitution.Entity;
                if (((previousValue != value) 
                            || (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._OrgInstitution.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._OrgInstitution.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // The key is written directly, so the InstitutionID setter's check does
                        // not run.
                        this._InstitutionID = value.ID;
                    }
                    else
                    {
                        this._InstitutionID = default(string);
                    }
                    this.SendPropertyChanged("OrgInstitution");
                }
            }
        }
        
        /// <summary>
        /// Parent matched by comparing OriginalOrgNodeID with OrgNode.ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_Study", Storage="_OrgNode", ThisKey="OriginalOrgNodeID", OtherKey="ID", IsForeignKey=true)]
        public OrgNode OrgNode
        {
            get
            {
                return this._OrgNode.Entity;
            }
            set
            {
                OrgNode previousValue = this._OrgNode.Entity;
                if (((previousValue != value) 
                            || (this._OrgNode.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._OrgNode.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._OrgNode.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // Writing the backing field skips the OriginalOrgNodeID setter and its
                        // event.
                        this._OriginalOrgNodeID = value.ID;
                    }
                    else
                    {
                        this._OriginalOrgNodeID = default(string);
                    }
                    this.SendPropertyChanged("OrgNode");
                }
            }
        }
        
        /// <summary>
        /// Foreign key side of a one-to-one link matched on the pair StudyOUID and OrgId. Unlike
        /// the other parents, it points back through value.Study rather than through a Studies
        /// collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_Study", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsForeignKey=true)]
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
                        previousValue.Study = null;
                    }
                    this._OrgStudyOUID.Entity = value;
                    if ((value != null))
                    {
                        value.Study = this;
                        // Both halves of the key are copied together. After this, the StudyOUID
                        // and OrgId setters both refuse changes until the reference is cleared.
                        this._StudyOUID = value.StudyOUID;
                        this._OrgId = value.OrgId;
                    }
                    else
                    {
                        // Clearing the link sets both key fields to null, even though both columns
                        // are declared as required.
                        this._StudyOUID = default(string);
                        this._OrgId = default(string);
                    }
                    this.SendPropertyChanged("OrgStudyOUID");
                }
            }
        }
        
        /// <summary>
        /// Parent matched on SiteId, with the same detach, attach and key-copy steps as the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Site_Study", Storage="_Site", ThisKey="SiteId", OtherKey="SiteId", IsForeignKey=true)]
        public Site Site
        {
            get
            {
                return this._Site.Entity;
            }
            set
            {
                Site previousValue = this._Site.Entity;
                if (((previousValue != value) 
                            || (this._Site.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Site.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._Site.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        this._SiteId = value.SiteId;
                    }
                    else
                    {
                        this._SiteId = default(string);
                    }
                    this.SendPropertyChanged("Site");
                }
            }
        }
        
        /// <summary>
        /// Parent matched on PatientDBID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_Study", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
        public Patient Patient
        {
            get
            {
                return this._Patient.Entity;
            }
            set
            {
                Patient previousValue = this._Patient.Entity;
                if (((previousValue != value) 
                            || (this._Patient.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Patient.Entity = null;
                        previousValue.Studies.Remove(this);
                    }
                    this._Patient.Entity = value;
                    if ((value != null))
                    {
                        value.Studies.Add(this);
                        // Example: assigning a Patient whose PatientDBID is 7 moves this study
                        // from the old patient's Studies to the new patient's and sets
                        // _PatientDBID to 7. Assigning null sets it back to 0.
                        this._PatientDBID = value.PatientDBID;
                    }
                    else
                    {
                        this._PatientDBID = default(long);
                    }
                    this.SendPropertyChanged("Patient");
                }
            }
        }

        #region StudyDB Methods
        /// <summary>
        /// Gets the Modaliities in study
        ///</summary>
        /// <returns>List of modalities string</returns>
        public string GetModalitiesInStudy()
        {
            // Null is returned only if an exception is thrown before this variable is set. With no
            // series at all, the empty joined text is still passed to MergeModalities.
            string ReturnValue = null;
            try
            {
                // A list checked with Contains keeps the order in which modalities are first seen
                // and drops repeats. The comparison is ordinal and case-sensitive, so "CT" and
                // "ct" are both kept.
                List<string> Modalities = new List<string>();
                foreach (Series SeriesInstance in this.Series)
                {
                    if (!Modalities.Contains(SeriesInstance.Modality))
                    {
                        Modalities.Add(SeriesInstance.Modality);
                    }
                }
                // Example: series with modalities CT, MR, CT give "CT, MR", joined with a comma
                // and a space. A null modality is kept once and joins as empty text.
                ReturnValue = string.Join(", ", Modalities);
                // The final text depends on Utility.MergeModalities and on the required
                // SchedModality column.
                ReturnValue = JaltaVex.Common.Utility.MergeModalities(ReturnValue, this.SchedModality);
            }
            catch (Exception ex)
            {
                // Failures are logged as warnings and not rethrown, so callers receive null
                // instead of an exception.
                JaltaVex.Common.PlatformLogger.LogWarn("DB.GetModalitiesInStudy:" + ex.Message);
            }
            return ReturnValue;
        }
        /// <summary>
        /// Gets the BodyParts in study
        ///</summary>
        /// <returns>List of Bodypart string</returns>
        public string GetBodyPartsInStudy()
        {
            // Declared outside the try block, so entries gathered before an exception still reach
            // the join below.
            List<string> BodyParts = new List<string>();
            try
            {
                foreach (Series SeriesInstance in this.Series)
                {
                    if (!BodyParts.Contains(SeriesInstance.Bodypart))
                    {
                        BodyParts.Add(SeriesInstance.Bodypart);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged as a warning and not rethrown, leaving whatever body
                // parts were collected so far.
                JaltaVex.Common.PlatformLogger.LogWarn("DB.GetBodyPartsInStudy:" + ex.Message);
            }
            // Example: body parts CHEST, HEAD, CHEST give "CHEST,HEAD", with no space, unlike the
            // modality list. With no series the method returns string.Empty, never null.
            if (BodyParts.Count > 0)
            {
                return string.Join(",", BodyParts);
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Raised by SendPropertyChanging before any mapped field, reference or child set changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised by SendPropertyChanged with the property name after a value has been written.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can change how the notice is sent. The null test skips the call
        /// when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument object is created on each call and carries the property name, unlike the
        /// shared object used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Run by the StudyPriors set when an item is added. Raising PropertyChanging first tells
        /// the tracker this study is changing, and then the child's Study is pointed here.
        /// </summary>
        private void attach_StudyPriors(StudyPrior entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Run when an item leaves StudyPriors. It clears the child's Study so the child no longer
        /// points at this study.
        /// </summary>
        private void detach_StudyPriors(StudyPrior entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for StudyNodes: it announces the change, then links the node back to this
        /// study.
        /// </summary>
        private void attach_StudyNodes(StudyNode entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for StudyNodes: it clears the node's link to this study.
        /// </summary>
        private void detach_StudyNodes(StudyNode entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added dictated audio item back to this study after announcing the change.
        /// </summary>
        private void attach_StudyDictatedAudios(StudyDictatedAudio entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Clears the Study of a dictated audio item removed from the set.
        /// </summary>
        private void detach_StudyDictatedAudios(StudyDictatedAudio entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Runs on each message added to StudyMessages and points it at this study.
        /// </summary>
        private void attach_StudyMessages(StudyMessage entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Runs on each message removed from StudyMessages and clears its Study.
        /// </summary>
        private void detach_StudyMessages(StudyMessage entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for UserStudyNotificationMessages.
        /// </summary>
        private void attach_UserStudyNotificationMessages(UserStudyNotificationMessage entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for UserStudyNotificationMessages; the notification message no longer
        /// refers to this study afterwards.
        /// </summary>
        private void detach_UserStudyNotificationMessages(UserStudyNotificationMessage entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Points an added snapshot at this study.
        /// </summary>
        private void attach_StudySnapShots(StudySnapShot entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Unlinks a removed snapshot from this study.
        /// </summary>
        private void detach_StudySnapShots(StudySnapShot entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for UserCachedViewerStates.
        /// </summary>
        private void attach_UserCachedViewerStates(UserCachedViewerState entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for UserCachedViewerStates.
        /// </summary>
        private void detach_UserCachedViewerStates(UserCachedViewerState entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added StudyStudyType row back to this study.
        /// </summary>
        private void attach_StudyStudyTypes(StudyStudyType entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Clears the Study of a StudyStudyType row that leaves the set.
        /// </summary>
        private void detach_StudyStudyTypes(StudyStudyType entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added post-processing row to this study.
        /// </summary>
        private void attach_PostProcessingJobDatas(PostProcessingJobData entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Unlinks a post-processing row removed from the set.
        /// </summary>
        private void detach_PostProcessingJobDatas(PostProcessingJobData entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for StudyNotes.
        /// </summary>
        private void attach_StudyNotes(StudyNote entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for StudyNotes.
        /// </summary>
        private void detach_StudyNotes(StudyNote entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Keeps membership in the Series set and each series' Study link in step.
        /// GetModalitiesInStudy and GetBodyPartsInStudy both read this set.
        /// </summary>
        private void attach_Series(Series entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// A series removed from the set has its Study cleared, so it no longer appears in either
        /// summary for this study.
        /// </summary>
        private void detach_Series(Series entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for StudyStudyModalities.
        /// </summary>
        private void attach_StudyStudyModalities(StudyStudyModality entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for StudyStudyModalities.
        /// </summary>
        private void detach_StudyStudyModalities(StudyStudyModality entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added archive location row to this study.
        /// </summary>
        private void attach_StudyOrgArchiveLocations(StudyOrgArchiveLocation entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Unlinks an archive location row removed from the set.
        /// </summary>
        private void detach_StudyOrgArchiveLocations(StudyOrgArchiveLocation entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for AppointmentExternalPriors.
        /// </summary>
        private void attach_AppointmentExternalPriors(AppointmentExternalPrior entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for AppointmentExternalPriors.
        /// </summary>
        private void detach_AppointmentExternalPriors(AppointmentExternalPrior entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for the StudySecondOpinionStatus set.
        /// </summary>
        private void attach_StudySecondOpinionStatus(StudySecondOpinionStatus entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for the StudySecondOpinionStatus set.
        /// </summary>
        private void detach_StudySecondOpinionStatus(StudySecondOpinionStatus entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Points an added report visibility row at this study.
        /// </summary>
        private void attach_StudyUserStudyReportVisibilities(StudyUserStudyReportVisibility entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Clears the Study of a report visibility row that leaves the set.
        /// </summary>
        private void detach_StudyUserStudyReportVisibilities(StudyUserStudyReportVisibility entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for StudyAIResults.
        /// </summary>
        private void attach_StudyAIResults(StudyAIResult entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for StudyAIResults.
        /// </summary>
        private void detach_StudyAIResults(StudyAIResult entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// The same wiring is used for Exams, even though that set matches on StudyOUID and OrgId
        /// rather than on StudyDBID.
        /// </summary>
        private void attach_Exams(Exam entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Clears the Study of an exam removed from the set.
        /// </summary>
        private void detach_Exams(Exam entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for StudyDocuments.
        /// </summary>
        private void attach_StudyDocuments(StudyDocument entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for StudyDocuments.
        /// </summary>
        private void detach_StudyDocuments(StudyDocument entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added quality concern row to this study.
        /// </summary>
        private void attach_StudyQualityConcerns(StudyQualityConcern entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Unlinks a quality concern row removed from the set.
        /// </summary>
        private void detach_StudyQualityConcerns(StudyQualityConcern entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for LocalStudyArchivePaths.
        /// </summary>
        private void attach_LocalStudyArchivePaths(LocalStudyArchivePath entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for LocalStudyArchivePaths.
        /// </summary>
        private void detach_LocalStudyArchivePaths(LocalStudyArchivePath entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Links an added StudyReportsJoin row back to this study.
        /// </summary>
        private void attach_StudyReportsJoins(StudyReportsJoin entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Clears the Study of a StudyReportsJoin row removed from the set.
        /// </summary>
        private void detach_StudyReportsJoins(StudyReportsJoin entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for UserRehydrationNotifications.
        /// </summary>
        private void attach_UserRehydrationNotifications(UserRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for UserRehydrationNotifications.
        /// </summary>
        private void detach_UserRehydrationNotifications(UserRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }

        /// <summary>
        /// Add callback for PatientRehydrationNotifications, the last of the child sets.
        /// </summary>
        private void attach_PatientRehydrationNotifications(PatientRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Study = this;
        }

        /// <summary>
        /// Remove callback for PatientRehydrationNotifications. As in every detach callback,
        /// PropertyChanging is raised before the child's Study is cleared.
        /// </summary>
        private void detach_PatientRehydrationNotifications(PatientRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Study = null;
        }
    }
}
