/*
 * Maps one row of dbo.Appointments to an object that LINQ to SQL can load, track and save. Each
 * scalar property wraps a private field and raises PropertyChanging before and PropertyChanged
 * after a real change, so a DataContext can follow edits. Foreign-key columns refuse direct
 * changes once their matching parent reference is loaded or assigned. Parent-reference setters
 * keep both sides in step: they leave the old parent's Appointments collection, join the new one,
 * and copy its key into the columns. Child collections are EntitySets whose attach and detach
 * callbacks set or clear each child's Appointment reference.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Each instance stands for one row of dbo.Appointments. Implementing INotifyPropertyChanging
	/// lets a DataContext record original values when an entity first changes, instead of keeping a
	/// copy of every loaded entity.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Appointments")]
	public class Appointment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, passed on every PropertyChanging event.
		/// Handlers of PropertyChanging therefore cannot tell which property is about to change;
		/// only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key; most child associations below join on this
		/// value.
		/// </summary>
		private long _AppointmentDBID;
		
		/// <summary>
		/// Backs OrgId. The value serves as the key for Org, forms part of the composite key for
		/// AppointmentCancellationReason, and forms part of the OrgId plus PlacerOrderNumber match
		/// used by AppointmentThread and AppointmentEvents.
		/// </summary>
		private string _OrgId;
		
		private int _VettingStatus;
		
		private System.DateTime _InsertTime;
		
		private System.Nullable<int> _Source;
		
		private System.Nullable<System.DateTime> _ReferralTime;
		
		private System.Nullable<System.DateTime> _ReferralReceivedTime;
		
		private System.Nullable<System.DateTime> _LastMenstrualPeriod;
		
		private string _PossiblyPregnant;
		
		private string _InsurancePlan;
		
		private string _InsuranceGroupNumber;
		
		private System.Nullable<System.DateTime> _InsuranceEffectiveDate;
		
		private string _ClaimContract;
		
		private string _ClaimId;
		
		private string _InsuredPerson;
		
		private System.Nullable<System.DateTime> _InsuredPersonDOB;
		
		private string _InsuredPersonName;
		
		private string _InsuredPersonRelationToPatient;
		
		private string _CardNumber;
		
		private int _PriorityStatus;
		
		private System.Nullable<System.DateTime> _RegistrationTime;
		
		private System.Nullable<System.DateTime> _ProtocollingRequestTime;
		
		private string _PlacerOrderNumber;
		
		private System.Nullable<System.DateTime> _ScanStartTime;
		
		private System.Nullable<System.DateTime> _ScanCompleteTime;
		
		private System.Nullable<System.DateTime> _CancelledTime;
		
		private System.Nullable<System.DateTime> _CheckedInTime;
		
		private System.Nullable<System.DateTime> _ConfirmedTime;
		
		/// <summary>
		/// Foreign key to OrgInstitution.ID, kept in step by the OrgInstitution reference setter.
		/// </summary>
		private string _InsurerInstitutionID;
		
		/// <summary>
		/// Raw column value for the Modality foreign key; the matching entity lives in _Modality1.
		/// </summary>
		private string _Modality;
		
		private string _CancellationCode;
		
		/// <summary>
		/// Nullable foreign key to Resource.ResourceDBID; null means no resource is linked.
		/// </summary>
		private System.Nullable<long> _ClinicResourceDBID;
		
		/// <summary>
		/// Non-nullable foreign key to Patient.PatientDBID; a new instance starts at 0 until a
		/// patient or an id is assigned.
		/// </summary>
		private long _PatientDBID;
		
		private string _InsuranceAuthCode;
		
		private System.Nullable<short> _CoverageType;
		
		private System.Nullable<short> _EGFRValue;
		
		private System.Nullable<System.DateTime> _EGFRTestDate;
		
		private System.Nullable<decimal> _PatientHeight;
		
		private System.Nullable<decimal> _PatientWeight;
		
		private string _CannulationMethod;
		
		private int _CannulationAttempts;
		
		private System.Nullable<System.DateTime> _CannulaInsertionTime;
		
		private string _CannulationSite;
		
		private System.Nullable<byte> _CannulaGauge;
		
		private System.Nullable<System.DateTime> _CannulaRemovalTime;
		
		private string _AssignedPatientLocation;
		
		private string _RelevantClinicalInfo;
		
		private short _Status;
		
		private string _ReasonForStudy;
		
		private System.Nullable<bool> _QCChecked;
		
		private System.Nullable<System.DateTime> _QCCompleteTime;
		
		private System.Nullable<bool> _IsPrior;
		
		/// <summary>
		/// The EntitySet fields hold child rows; their contents are loaded or changed through the
		/// properties further down, and each set calls back into this class on add and remove.
		/// </summary>
		private EntitySet<SafetyQuestionAnswer> _SafetyQuestionAnswers;
		
		private EntitySet<AppointmentsUser> _AppointmentsUsers;

		private EntitySet<AppointmentPreparation> _AppointmentPreparations;
		
		private EntitySet<AppointmentNotification> _AppointmentNotifications;
		
		/// <summary>
		/// Single child reached through OrgId plus PlacerOrderNumber instead of AppointmentDBID.
		/// </summary>
		private EntityRef<AppointmentThread> _AppointmentThread;
		
		private EntitySet<AppointmentMaterial> _AppointmentMaterials;
		
		private EntitySet<AppointmentDoc> _AppointmentDocs;
		
		private EntitySet<AppointmentEvent> _AppointmentEvents;
		
		private EntitySet<AppointmentExternalPrior> _AppointmentExternalPriors;
		
		private EntitySet<AppointmentUserStudyReportVisibility> _AppointmentUserStudyReportVisibilities;
		
		private EntitySet<TRAutoAllocationJob> _TRAutoAllocationJobs;
		
		private EntitySet<Exam> _Exams;
		
		/// <summary>
		/// EntityRef fields for the parent rows this appointment points at through its foreign-key
		/// columns.
		/// </summary>
		private EntityRef<AppointmentCancellationReason> _AppointmentCancellationReason;
		
		private EntityRef<Modality> _Modality1;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<OrgInstitution> _OrgInstitution;
		
		private EntityRef<Resource> _Resource;
		
		private EntityRef<Patient> _Patient;
		
    /// <summary>
    /// Every child collection receives its own attach and detach callback, so adding to or removing
    /// from a set also updates the child's back-reference. The EntityRefs start at their default,
    /// meaning nothing has been loaded or assigned, which keeps the foreign-key setters usable
    /// until a parent is set.
    /// </summary>
    public Appointment()
		{
			this._SafetyQuestionAnswers = new EntitySet<SafetyQuestionAnswer>(new Action<SafetyQuestionAnswer>(this.attach_SafetyQuestionAnswers), new Action<SafetyQuestionAnswer>(this.detach_SafetyQuestionAnswers));
			this._AppointmentsUsers = new EntitySet<AppointmentsUser>(new Action<AppointmentsUser>(this.attach_AppointmentsUsers), new Action<AppointmentsUser>(this.detach_AppointmentsUsers));
			this._AppointmentPreparations = new EntitySet<AppointmentPreparation>(new Action<AppointmentPreparation>(this.attach_AppointmentPreparations), new Action<AppointmentPreparation>(this.detach_AppointmentPreparations));
			this._AppointmentNotifications = new EntitySet<AppointmentNotification>(new Action<AppointmentNotification>(this.attach_AppointmentNotifications), new Action<AppointmentNotification>(this.detach_AppointmentNotifications));
			// Default EntityRef: HasLoadedOrAssignedValue is false here, so the first assignment
			// to AppointmentThread always runs its setter body, even when the value is null.
			this._AppointmentThread = default(EntityRef<AppointmentThread>);
			this._AppointmentMaterials = new EntitySet<AppointmentMaterial>(new Action<AppointmentMaterial>(this.attach_AppointmentMaterials), new Action<AppointmentMaterial>(this.detach_AppointmentMaterials));
			this._AppointmentDocs = new EntitySet<AppointmentDoc>(new Action<AppointmentDoc>(this.attach_AppointmentDocs), new Action<AppointmentDoc>(this.detach_AppointmentDocs));
			this._AppointmentEvents = new EntitySet<AppointmentEvent>(new Action<AppointmentEvent>(this.attach_AppointmentEvents), new Action<AppointmentEvent>(this.detach_AppointmentEvents));
			this._AppointmentExternalPriors = new EntitySet<AppointmentExternalPrior>(new Action<AppointmentExternalPrior>(this.attach_AppointmentExternalPriors), new Action<AppointmentExternalPrior>(this.detach_AppointmentExternalPriors));
			this._AppointmentUserStudyReportVisibilities = new EntitySet<AppointmentUserStudyReportVisibility>(new Action<AppointmentUserStudyReportVisibility>(this.attach_AppointmentUserStudyReportVisibilities), new Action<AppointmentUserStudyReportVisibility>(this.detach_AppointmentUserStudyReportVisibilities));
			this._TRAutoAllocationJobs = new EntitySet<TRAutoAllocationJob>(new Action<TRAutoAllocationJob>(this.attach_TRAutoAllocationJobs), new Action<TRAutoAllocationJob>(this.detach_TRAutoAllocationJobs));
			this._Exams = new EntitySet<Exam>(new Action<Exam>(this.attach_Exams), new Action<Exam>(this.detach_Exams));
			// Each parent reference starts unassigned; while it stays that way, the matching key
			// column can be set directly.
			this._AppointmentCancellationReason = default(EntityRef<AppointmentCancellationReason>);
			this._Modality1 = default(EntityRef<Modality>);
			this._Org = default(EntityRef<Org>);
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
			this._Resource = default(EntityRef<Resource>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated means the database supplies the value on insert, and
		/// AutoSync.OnInsert makes LINQ to SQL read it back into this property after the insert is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long AppointmentDBID
		{
			get
			{
				return this._AppointmentDBID;
			}
			set
			{
				// Setting the current value again does nothing and raises no events; every scalar
				// property below follows the same check, notify, assign, notify order.
				if ((this._AppointmentDBID != value))
				{
					// PropertyChanging fires while the old value is still stored, so a tracker
					// that snapshots on this event captures the original.
					this.SendPropertyChanging();
					this._AppointmentDBID = value;
					this.SendPropertyChanged("AppointmentDBID");
				}
			}
		}
		
		/// <summary>
		/// Required column: CanBeNull=false and NOT NULL mean a row cannot be saved without an org
		/// id.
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
					// Once either the cancellation reason or the Org reference has been loaded or
					// assigned, a new raw value would contradict that reference, so the setter
					// throws ForeignKeyReferenceAlreadyHasValueException. For example, after
					// appt.Org = org, setting OrgId to a different string throws, while setting
					// the same string passes the equality check and does nothing.
					// AppointmentThread and AppointmentEvents also match on OrgId but are not
					// checked here.
					if ((this._AppointmentCancellationReason.HasLoadedOrAssignedValue || this._Org.HasLoadedOrAssignedValue))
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
		/// Stored as a plain int with no range check in this class; a new instance starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VettingStatus", DbType="Int NOT NULL")]
		public int VettingStatus
		{
			get
			{
				return this._VettingStatus;
			}
			set
			{
				if ((this._VettingStatus != value))
				{
					this.SendPropertyChanging();
					this._VettingStatus = value;
					this.SendPropertyChanged("VettingStatus");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertTime", DbType="DateTime NOT NULL")]
		public System.DateTime InsertTime
		{
			get
			{
				return this._InsertTime;
			}
			set
			{
				if ((this._InsertTime != value))
				{
					this.SendPropertyChanging();
					this._InsertTime = value;
					this.SendPropertyChanged("InsertTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable column; assigning null when the field is already null is treated as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="Int")]
		public System.Nullable<int> Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				// Lifted != on Nullable returns false when both sides are null and true when
				// exactly one side is null, so null to value and value to null both count as
				// changes.
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferralTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReferralTime
		{
			get
			{
				return this._ReferralTime;
			}
			set
			{
				if ((this._ReferralTime != value))
				{
					this.SendPropertyChanging();
					this._ReferralTime = value;
					this.SendPropertyChanged("ReferralTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferralReceivedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReferralReceivedTime
		{
			get
			{
				return this._ReferralReceivedTime;
			}
			set
			{
				if ((this._ReferralReceivedTime != value))
				{
					this.SendPropertyChanging();
					this._ReferralReceivedTime = value;
					this.SendPropertyChanged("ReferralReceivedTime");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a SQL Date column, which stores only the calendar day; any time of day set
		/// here is not kept by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastMenstrualPeriod", DbType="Date")]
		public System.Nullable<System.DateTime> LastMenstrualPeriod
		{
			get
			{
				return this._LastMenstrualPeriod;
			}
			set
			{
				if ((this._LastMenstrualPeriod != value))
				{
					this.SendPropertyChanging();
					this._LastMenstrualPeriod = value;
					this.SendPropertyChanged("LastMenstrualPeriod");
				}
			}
		}
		
		/// <summary>
		/// Free text limited to 10 characters by the column; this class does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PossiblyPregnant", DbType="VarChar(10)")]
		public string PossiblyPregnant
		{
			get
			{
				return this._PossiblyPregnant;
			}
			set
			{
				if ((this._PossiblyPregnant != value))
				{
					this.SendPropertyChanging();
					this._PossiblyPregnant = value;
					this.SendPropertyChanged("PossiblyPregnant");
				}
			}
		}
		
		/// <summary>
		/// The length limit of 100 comes from the NVarChar(100) column, not from this setter; the
		/// same applies to the other sized string columns below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsurancePlan", DbType="NVarChar(100)")]
		public string InsurancePlan
		{
			get
			{
				return this._InsurancePlan;
			}
			set
			{
				if ((this._InsurancePlan != value))
				{
					this.SendPropertyChanging();
					this._InsurancePlan = value;
					this.SendPropertyChanged("InsurancePlan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceGroupNumber", DbType="NVarChar(100)")]
		public string InsuranceGroupNumber
		{
			get
			{
				return this._InsuranceGroupNumber;
			}
			set
			{
				if ((this._InsuranceGroupNumber != value))
				{
					this.SendPropertyChanging();
					this._InsuranceGroupNumber = value;
					this.SendPropertyChanged("InsuranceGroupNumber");
				}
			}
		}
		
		/// <summary>
		/// Date column, so only the day part is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceEffectiveDate", DbType="Date")]
		public System.Nullable<System.DateTime> InsuranceEffectiveDate
		{
			get
			{
				return this._InsuranceEffectiveDate;
			}
			set
			{
				if ((this._InsuranceEffectiveDate != value))
				{
					this.SendPropertyChanging();
					this._InsuranceEffectiveDate = value;
					this.SendPropertyChanged("InsuranceEffectiveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaimContract", DbType="NVarChar(100)")]
		public string ClaimContract
		{
			get
			{
				return this._ClaimContract;
			}
			set
			{
				if ((this._ClaimContract != value))
				{
					this.SendPropertyChanging();
					this._ClaimContract = value;
					this.SendPropertyChanged("ClaimContract");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaimId", DbType="VarChar(100)")]
		public string ClaimId
		{
			get
			{
				return this._ClaimId;
			}
			set
			{
				if ((this._ClaimId != value))
				{
					this.SendPropertyChanging();
					this._ClaimId = value;
					this.SendPropertyChanged("ClaimId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuredPerson", DbType="NVarChar(100)")]
		public string InsuredPerson
		{
			get
			{
				return this._InsuredPerson;
			}
			set
			{
				if ((this._InsuredPerson != value))
				{
					this.SendPropertyChanging();
					this._InsuredPerson = value;
					this.SendPropertyChanged("InsuredPerson");
				}
			}
		}
		
		/// <summary>
		/// Date column, so only the day part is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuredPersonDOB", DbType="Date")]
		public System.Nullable<System.DateTime> InsuredPersonDOB
		{
			get
			{
				return this._InsuredPersonDOB;
			}
			set
			{
				if ((this._InsuredPersonDOB != value))
				{
					this.SendPropertyChanging();
					this._InsuredPersonDOB = value;
					this.SendPropertyChanged("InsuredPersonDOB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuredPersonName", DbType="NVarChar(100)")]
		public string InsuredPersonName
		{
			get
			{
				return this._InsuredPersonName;
			}
			set
			{
				if ((this._InsuredPersonName != value))
				{
					this.SendPropertyChanging();
					this._InsuredPersonName = value;
					this.SendPropertyChanged("InsuredPersonName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuredPersonRelationToPatient", DbType="NVarChar(100)")]
		public string InsuredPersonRelationToPatient
		{
			get
			{
				return this._InsuredPersonRelationToPatient;
			}
			set
			{
				if ((this._InsuredPersonRelationToPatient != value))
				{
					this.SendPropertyChanging();
					this._InsuredPersonRelationToPatient = value;
					this.SendPropertyChanged("InsuredPersonRelationToPatient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(100)")]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
				}
			}
		}
		
		/// <summary>
		/// Required int with no range check; defaults to 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityStatus", DbType="Int NOT NULL")]
		public int PriorityStatus
		{
			get
			{
				return this._PriorityStatus;
			}
			set
			{
				if ((this._PriorityStatus != value))
				{
					this.SendPropertyChanging();
					this._PriorityStatus = value;
					this.SendPropertyChanged("PriorityStatus");
				}
			}
		}
		
		/// <summary>
		/// The timestamp properties from here on are plain nullable DateTime columns with no
		/// ordering enforced between them; for example, ScanCompleteTime can be set earlier than
		/// ScanStartTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegistrationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegistrationTime
		{
			get
			{
				return this._RegistrationTime;
			}
			set
			{
				if ((this._RegistrationTime != value))
				{
					this.SendPropertyChanging();
					this._RegistrationTime = value;
					this.SendPropertyChanged("RegistrationTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProtocollingRequestTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProtocollingRequestTime
		{
			get
			{
				return this._ProtocollingRequestTime;
			}
			set
			{
				if ((this._ProtocollingRequestTime != value))
				{
					this.SendPropertyChanging();
					this._ProtocollingRequestTime = value;
					this.SendPropertyChanged("ProtocollingRequestTime");
				}
			}
		}
		
		/// <summary>
		/// Required order number. Together with OrgId it selects the AppointmentThread and the
		/// AppointmentEvents, and this setter has no guard, so changing it changes which of those
		/// rows match.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlacerOrderNumber", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string PlacerOrderNumber
		{
			get
			{
				return this._PlacerOrderNumber;
			}
			set
			{
				if ((this._PlacerOrderNumber != value))
				{
					this.SendPropertyChanging();
					this._PlacerOrderNumber = value;
					this.SendPropertyChanged("PlacerOrderNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScanStartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ScanStartTime
		{
			get
			{
				return this._ScanStartTime;
			}
			set
			{
				if ((this._ScanStartTime != value))
				{
					this.SendPropertyChanging();
					this._ScanStartTime = value;
					this.SendPropertyChanged("ScanStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScanCompleteTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ScanCompleteTime
		{
			get
			{
				return this._ScanCompleteTime;
			}
			set
			{
				if ((this._ScanCompleteTime != value))
				{
					this.SendPropertyChanging();
					this._ScanCompleteTime = value;
					this.SendPropertyChanged("ScanCompleteTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelledTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CancelledTime
		{
			get
			{
				return this._CancelledTime;
			}
			set
			{
				if ((this._CancelledTime != value))
				{
					this.SendPropertyChanging();
					this._CancelledTime = value;
					this.SendPropertyChanged("CancelledTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckedInTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CheckedInTime
		{
			get
			{
				return this._CheckedInTime;
			}
			set
			{
				if ((this._CheckedInTime != value))
				{
					this.SendPropertyChanging();
					this._CheckedInTime = value;
					this.SendPropertyChanged("CheckedInTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfirmedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ConfirmedTime
		{
			get
			{
				return this._ConfirmedTime;
			}
			set
			{
				if ((this._ConfirmedTime != value))
				{
					this.SendPropertyChanging();
					this._ConfirmedTime = value;
					this.SendPropertyChanged("ConfirmedTime");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to OrgInstitution.ID; may be null when no institution is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsurerInstitutionID", DbType="VarChar(50)")]
		public string InsurerInstitutionID
		{
			get
			{
				return this._InsurerInstitutionID;
			}
			set
			{
				if ((this._InsurerInstitutionID != value))
				{
					// Throws once the OrgInstitution reference has been loaded or assigned; change
					// the link through that reference instead.
					if (this._OrgInstitution.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InsurerInstitutionID = value;
					this.SendPropertyChanged("InsurerInstitutionID");
				}
			}
		}
		
		/// <summary>
		/// Eight-character key into the Modality entity's Modality1 value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(8)")]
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
					// Blocked once the Modality1 reference is loaded or assigned, because the raw
					// code would then disagree with that entity.
					if (this._Modality1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		/// <summary>
		/// Up to three characters; paired with OrgId, it keys into AppointmentCancellationReason.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancellationCode", DbType="NVarChar(3)")]
		public string CancellationCode
		{
			get
			{
				return this._CancellationCode;
			}
			set
			{
				if ((this._CancellationCode != value))
				{
					// Only the cancellation-reason reference is checked here; unlike OrgId, the
					// Org reference does not block this column.
					if (this._AppointmentCancellationReason.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CancellationCode = value;
					this.SendPropertyChanged("CancellationCode");
				}
			}
		}
		
		/// <summary>
		/// Nullable link to a Resource row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClinicResourceDBID", DbType="BigInt")]
		public System.Nullable<long> ClinicResourceDBID
		{
			get
			{
				return this._ClinicResourceDBID;
			}
			set
			{
				if ((this._ClinicResourceDBID != value))
				{
					// Throws once the Resource reference is loaded or assigned.
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ClinicResourceDBID = value;
					this.SendPropertyChanged("ClinicResourceDBID");
				}
			}
		}
		
		/// <summary>
		/// Required link to the patient row.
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
					// Throws once the Patient reference is loaded or assigned; reassign Patient
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceAuthCode", DbType="NVarChar(16)")]
		public string InsuranceAuthCode
		{
			get
			{
				return this._InsuranceAuthCode;
			}
			set
			{
				if ((this._InsuranceAuthCode != value))
				{
					this.SendPropertyChanging();
					this._InsuranceAuthCode = value;
					this.SendPropertyChanged("InsuranceAuthCode");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so values range from -32768 to 32767, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoverageType", DbType="SmallInt")]
		public System.Nullable<short> CoverageType
		{
			get
			{
				return this._CoverageType;
			}
			set
			{
				if ((this._CoverageType != value))
				{
					this.SendPropertyChanging();
					this._CoverageType = value;
					this.SendPropertyChanged("CoverageType");
				}
			}
		}
		
		/// <summary>
		/// Also SmallInt, so a value above 32767 cannot be stored; null means no value recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EGFRValue", DbType="SmallInt")]
		public System.Nullable<short> EGFRValue
		{
			get
			{
				return this._EGFRValue;
			}
			set
			{
				if ((this._EGFRValue != value))
				{
					this.SendPropertyChanging();
					this._EGFRValue = value;
					this.SendPropertyChanged("EGFRValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EGFRTestDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EGFRTestDate
		{
			get
			{
				return this._EGFRTestDate;
			}
			set
			{
				if ((this._EGFRTestDate != value))
				{
					this.SendPropertyChanging();
					this._EGFRTestDate = value;
					this.SendPropertyChanged("EGFRTestDate");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,2) allows seven digits before the point and two after, so the largest value is
		/// 9999999.99; 175.25 fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientHeight", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> PatientHeight
		{
			get
			{
				return this._PatientHeight;
			}
			set
			{
				if ((this._PatientHeight != value))
				{
					this.SendPropertyChanging();
					this._PatientHeight = value;
					this.SendPropertyChanged("PatientHeight");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,2) limits as PatientHeight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientWeight", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> PatientWeight
		{
			get
			{
				return this._PatientWeight;
			}
			set
			{
				if ((this._PatientWeight != value))
				{
					this.SendPropertyChanging();
					this._PatientWeight = value;
					this.SendPropertyChanged("PatientWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulationMethod", DbType="VarChar(50)")]
		public string CannulationMethod
		{
			get
			{
				return this._CannulationMethod;
			}
			set
			{
				if ((this._CannulationMethod != value))
				{
					this.SendPropertyChanging();
					this._CannulationMethod = value;
					this.SendPropertyChanged("CannulationMethod");
				}
			}
		}
		
		/// <summary>
		/// Required count that starts at 0; negative values are not rejected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulationAttempts", DbType="Int NOT NULL")]
		public int CannulationAttempts
		{
			get
			{
				return this._CannulationAttempts;
			}
			set
			{
				if ((this._CannulationAttempts != value))
				{
					this.SendPropertyChanging();
					this._CannulationAttempts = value;
					this.SendPropertyChanged("CannulationAttempts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulaInsertionTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CannulaInsertionTime
		{
			get
			{
				return this._CannulaInsertionTime;
			}
			set
			{
				if ((this._CannulaInsertionTime != value))
				{
					this.SendPropertyChanging();
					this._CannulaInsertionTime = value;
					this.SendPropertyChanged("CannulaInsertionTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulationSite", DbType="VarChar(50)")]
		public string CannulationSite
		{
			get
			{
				return this._CannulationSite;
			}
			set
			{
				if ((this._CannulationSite != value))
				{
					this.SendPropertyChanging();
					this._CannulationSite = value;
					this.SendPropertyChanged("CannulationSite");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulaGauge", DbType="TinyInt")]
		public System.Nullable<byte> CannulaGauge
		{
			get
			{
				return this._CannulaGauge;
			}
			set
			{
				if ((this._CannulaGauge != value))
				{
					this.SendPropertyChanging();
					this._CannulaGauge = value;
					this.SendPropertyChanged("CannulaGauge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CannulaRemovalTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CannulaRemovalTime
		{
			get
			{
				return this._CannulaRemovalTime;
			}
			set
			{
				if ((this._CannulaRemovalTime != value))
				{
					this.SendPropertyChanging();
					this._CannulaRemovalTime = value;
					this.SendPropertyChanged("CannulaRemovalTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedPatientLocation", DbType="NVarChar(64)")]
		public string AssignedPatientLocation
		{
			get
			{
				return this._AssignedPatientLocation;
			}
			set
			{
				if ((this._AssignedPatientLocation != value))
				{
					this.SendPropertyChanging();
					this._AssignedPatientLocation = value;
					this.SendPropertyChanged("AssignedPatientLocation");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length cap at the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelevantClinicalInfo", DbType="NVarChar(MAX)")]
		public string RelevantClinicalInfo
		{
			get
			{
				return this._RelevantClinicalInfo;
			}
			set
			{
				if ((this._RelevantClinicalInfo != value))
				{
					this.SendPropertyChanging();
					this._RelevantClinicalInfo = value;
					this.SendPropertyChanged("RelevantClinicalInfo");
				}
			}
		}
		
		/// <summary>
		/// Required SmallInt stored as short; a new instance starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="SmallInt NOT NULL")]
		public short Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonForStudy", DbType="NVarChar(MAX)")]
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
		/// A nullable bit has three states: null, false and true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCChecked", DbType="Bit")]
		public System.Nullable<bool> QCChecked
		{
			get
			{
				return this._QCChecked;
			}
			set
			{
				if ((this._QCChecked != value))
				{
					this.SendPropertyChanging();
					this._QCChecked = value;
					this.SendPropertyChanged("QCChecked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCCompleteTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> QCCompleteTime
		{
			get
			{
				return this._QCCompleteTime;
			}
			set
			{
				if ((this._QCCompleteTime != value))
				{
					this.SendPropertyChanging();
					this._QCCompleteTime = value;
					this.SendPropertyChanged("QCCompleteTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable bit, so null is kept distinct from false.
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
		/// Child answers join on AppointmentDBID. Assigning the property does not replace the set
		/// object; Assign copies the given items into the existing set, so the attach and detach
		/// callbacks below run for the items involved.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_SafetyQuestionAnswer", Storage="_SafetyQuestionAnswers", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<SafetyQuestionAnswer> SafetyQuestionAnswers
		{
			get
			{
				return this._SafetyQuestionAnswers;
			}
			set
			{
				// Assign keeps the same EntitySet instance, so any code holding a reference to the
				// old collection still sees the current contents.
				this._SafetyQuestionAnswers.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as SafetyQuestionAnswers: children joined on AppointmentDBID, with Assign
		/// used by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentsUser", Storage="_AppointmentsUsers", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentsUser> AppointmentsUsers
		{
			get
			{
				return this._AppointmentsUsers;
			}
			set
			{
				this._AppointmentsUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentPreparation", Storage="_AppointmentPreparations", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentPreparation> AppointmentPreparations
		{
			get
			{
				return this._AppointmentPreparations;
			}
			set
			{
				this._AppointmentPreparations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentNotification", Storage="_AppointmentNotifications", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentNotification> AppointmentNotifications
		{
			get
			{
				return this._AppointmentNotifications;
			}
			set
			{
				this._AppointmentNotifications.Assign(value);
			}
		}
		
		/// <summary>
		/// One thread at most (IsUnique) per OrgId plus PlacerOrderNumber. IsForeignKey=false puts
		/// the key on this side, so the setter never copies key values from the thread; it only
		/// rewires the object references on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentThread", Storage="_AppointmentThread", ThisKey="OrgId,PlacerOrderNumber", OtherKey="OrgId,PlacerOrderNumber", IsUnique=true, IsForeignKey=false)]
		public AppointmentThread AppointmentThread
		{
			get
			{
				return this._AppointmentThread.Entity;
			}
			set
			{
				AppointmentThread previousValue = this._AppointmentThread.Entity;
				// The setter runs when the value differs, or when the reference was never loaded
				// or assigned; for example, assigning null to an untouched reference still marks
				// it as assigned and raises both events.
				if (((previousValue != value) 
							|| (this._AppointmentThread.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old thread is told, so this appointment
						// no longer points at it while the old thread updates its own side.
						this._AppointmentThread.Entity = null;
						previousValue.Appointment = null;
					}
					this._AppointmentThread.Entity = value;
					if ((value != null))
					{
						// Links the new thread back to this appointment, so both directions agree.
						value.Appointment = this;
					}
					this.SendPropertyChanged("AppointmentThread");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentMaterial", Storage="_AppointmentMaterials", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentMaterial> AppointmentMaterials
		{
			get
			{
				return this._AppointmentMaterials;
			}
			set
			{
				this._AppointmentMaterials.Assign(value);
			}
		}
		
		/// <summary>
		/// Documents for this appointment, joined on AppointmentDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentDoc", Storage="_AppointmentDocs", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentDoc> AppointmentDocs
		{
			get
			{
				return this._AppointmentDocs;
			}
			set
			{
				this._AppointmentDocs.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike most children, events match on OrgId plus PlacerOrderNumber, so changing either
		/// column changes which event rows belong here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentEvent", Storage="_AppointmentEvents", ThisKey="OrgId,PlacerOrderNumber", OtherKey="OrgId,PlacerOrderNumber")]
		public EntitySet<AppointmentEvent> AppointmentEvents
		{
			get
			{
				return this._AppointmentEvents;
			}
			set
			{
				this._AppointmentEvents.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on AppointmentDBID, like most other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentExternalPrior", Storage="_AppointmentExternalPriors", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_AppointmentUserStudyReportVisibility", Storage="_AppointmentUserStudyReportVisibilities", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<AppointmentUserStudyReportVisibility> AppointmentUserStudyReportVisibilities
		{
			get
			{
				return this._AppointmentUserStudyReportVisibilities;
			}
			set
			{
				this._AppointmentUserStudyReportVisibilities.Assign(value);
			}
		}
		
		/// <summary>
		/// Jobs joined on AppointmentDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_TRAutoAllocationJob", Storage="_TRAutoAllocationJobs", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
		public EntitySet<TRAutoAllocationJob> TRAutoAllocationJobs
		{
			get
			{
				return this._TRAutoAllocationJobs;
			}
			set
			{
				this._TRAutoAllocationJobs.Assign(value);
			}
		}
		
		/// <summary>
		/// Exams joined on AppointmentDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Appointment_Exam", Storage="_Exams", ThisKey="AppointmentDBID", OtherKey="AppointmentDBID")]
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
		/// Parent reference keyed on two columns. Assigning a reason with OrgId "A" and code "X1"
		/// sets _OrgId to "A" and _CancellationCode to "X1"; assigning null sets both fields to
		/// null, which also clears the OrgId used by Org.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppointmentCancellationReason_Appointment", Storage="_AppointmentCancellationReason", ThisKey="OrgId,CancellationCode", OtherKey="OrgId,CancellationCode", IsForeignKey=true)]
		public AppointmentCancellationReason AppointmentCancellationReason
		{
			get
			{
				return this._AppointmentCancellationReason.Entity;
			}
			set
			{
				AppointmentCancellationReason previousValue = this._AppointmentCancellationReason.Entity;
				if (((previousValue != value) 
							|| (this._AppointmentCancellationReason.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AppointmentCancellationReason.Entity = null;
						// The old parent drops this appointment from its collection before the new
						// one is linked.
						previousValue.Appointments.Remove(this);
					}
					this._AppointmentCancellationReason.Entity = value;
					if ((value != null))
					{
						value.Appointments.Add(this);
						// The key fields are written directly, not through the properties, so the
						// OrgId and CancellationCode guards are skipped (they would throw once
						// this reference is assigned), and no separate change events fire for
						// those columns.
						this._OrgId = value.OrgId;
						this._CancellationCode = value.CancellationCode;
					}
					else
					{
						this._OrgId = default(string);
						this._CancellationCode = default(string);
					}
					this.SendPropertyChanged("AppointmentCancellationReason");
				}
			}
		}
		
		/// <summary>
		/// ThisKey Modality matches OtherKey Modality1 on the Modality entity; the setter copies
		/// that value into _Modality, or null when the reference is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_Appointment", Storage="_Modality1", ThisKey="Modality", OtherKey="Modality1", IsForeignKey=true)]
		public Modality Modality1
		{
			get
			{
				return this._Modality1.Entity;
			}
			set
			{
				Modality previousValue = this._Modality1.Entity;
				if (((previousValue != value) 
							|| (this._Modality1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Modality1.Entity = null;
						previousValue.Appointments.Remove(this);
					}
					this._Modality1.Entity = value;
					if ((value != null))
					{
						// Adds this appointment to the new parent's Appointments collection before
						// copying the parent's key into _Modality.
						value.Appointments.Add(this);
						this._Modality = value.Modality1;
					}
					else
					{
						this._Modality = default(string);
					}
					this.SendPropertyChanged("Modality1");
				}
			}
		}
		
		/// <summary>
		/// Links on OrgId alone. Assigning an Org overwrites _OrgId, which is also the first part
		/// of the cancellation-reason key, without touching _AppointmentCancellationReason.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Appointment", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.Appointments.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.Appointments.Add(this);
						// Direct field write, skipping the OrgId property guard and its events.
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
		/// Joins InsurerInstitutionID to OrgInstitution.ID; clearing the reference sets
		/// InsurerInstitutionID to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Appointment", Storage="_OrgInstitution", ThisKey="InsurerInstitutionID", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.Appointments.Remove(this);
					}
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.Appointments.Add(this);
						this._InsurerInstitutionID = value.ID;
					}
					else
					{
						this._InsurerInstitutionID = default(string);
					}
					this.SendPropertyChanged("OrgInstitution");
				}
			}
		}
		
		/// <summary>
		/// Joins ClinicResourceDBID to Resource.ResourceDBID. Clearing the reference sets the id to
		/// null, because default(Nullable&lt;long&gt;) has no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Appointment", Storage="_Resource", ThisKey="ClinicResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true)]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource.Entity = null;
						previousValue.Appointments.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.Appointments.Add(this);
						this._ClinicResourceDBID = value.ResourceDBID;
					}
					else
					{
						this._ClinicResourceDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Resource");
				}
			}
		}
		
		/// <summary>
		/// Joins PatientDBID to Patient.PatientDBID. Clearing the reference sets the id to 0, since
		/// the column is a non-nullable long.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_Appointment", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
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
						previousValue.Appointments.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.Appointments.Add(this);
						// The patient's key is copied at assignment time; for a patient not yet
						// inserted, this copies whatever PatientDBID it holds at that moment.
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
		
		/// <summary>
		/// Raised before each change, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each change with the property's name, such as "Status" or "Patient".
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can extend notification; the null check skips the call when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments for each change so each event carries its own property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an answer is added to SafetyQuestionAnswers: it first signals a pending change
		/// on this appointment, then points the answer's Appointment reference here so both sides
		/// agree.
		/// </summary>
		private void attach_SafetyQuestionAnswers(SafetyQuestionAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Runs when an answer is removed from the set: it signals a pending change, then clears
		/// the answer's Appointment reference.
		/// </summary>
		private void detach_SafetyQuestionAnswers(SafetyQuestionAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for AppointmentsUsers, with the same signal-then-link order.
		/// </summary>
		private void attach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for AppointmentsUsers; clears the child's back-reference.
		/// </summary>
		private void detach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for preparations.
		/// </summary>
		private void attach_AppointmentPreparations(AppointmentPreparation entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for preparations.
		/// </summary>
		private void detach_AppointmentPreparations(AppointmentPreparation entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for notifications.
		/// </summary>
		private void attach_AppointmentNotifications(AppointmentNotification entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for notifications.
		/// </summary>
		private void detach_AppointmentNotifications(AppointmentNotification entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for materials.
		/// </summary>
		private void attach_AppointmentMaterials(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for materials.
		/// </summary>
		private void detach_AppointmentMaterials(AppointmentMaterial entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for documents.
		/// </summary>
		private void attach_AppointmentDocs(AppointmentDoc entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for documents.
		/// </summary>
		private void detach_AppointmentDocs(AppointmentDoc entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for events; these children are matched by OrgId plus PlacerOrderNumber, but
		/// only the object reference is set here.
		/// </summary>
		private void attach_AppointmentEvents(AppointmentEvent entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for events; clears the event's back-reference.
		/// </summary>
		private void detach_AppointmentEvents(AppointmentEvent entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for external priors.
		/// </summary>
		private void attach_AppointmentExternalPriors(AppointmentExternalPrior entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for external priors.
		/// </summary>
		private void detach_AppointmentExternalPriors(AppointmentExternalPrior entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for report-visibility rows.
		/// </summary>
		private void attach_AppointmentUserStudyReportVisibilities(AppointmentUserStudyReportVisibility entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for report-visibility rows.
		/// </summary>
		private void detach_AppointmentUserStudyReportVisibilities(AppointmentUserStudyReportVisibility entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for TRAutoAllocationJobs.
		/// </summary>
		private void attach_TRAutoAllocationJobs(TRAutoAllocationJob entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for TRAutoAllocationJobs.
		/// </summary>
		private void detach_TRAutoAllocationJobs(TRAutoAllocationJob entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
		
		/// <summary>
		/// Add callback for exams, wired into _Exams by the constructor.
		/// </summary>
		private void attach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = this;
		}
		
		/// <summary>
		/// Remove callback for exams; after it runs, the exam no longer points at any appointment.
		/// </summary>
		private void detach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Appointment = null;
		}
	}
}
#pragma warning restore 1591
