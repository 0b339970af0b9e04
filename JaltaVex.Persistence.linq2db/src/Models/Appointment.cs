/*
 * Carries one appointment's data as plain auto-properties: scheduling and workflow timestamps,
 * insurance and claim details, patient measurements, cannulation details and status numbers, plus
 * references to related records. The class holds no logic, so nothing keeps a scalar id such as
 * PatientDbid or ClinicResourceDbid in step with its matching navigation property, and code that
 * sets one must set the other wherever both are read. Collection navigations have no initializer
 * and are null on a new instance, so enumerating one before it is assigned throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Appointment
    {
        public long AppointmentDbid { get; set; }
        public string OrgId { get; set; }
        public int VettingStatus { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue here until it is set, while the
        /// nullable time fields below start as null.
        /// </summary>
        public DateTime InsertTime { get; set; }
        public int? Source { get; set; }
        public DateTime? ReferralTime { get; set; }
        public DateTime? ReferralReceivedTime { get; set; }
        public DateTime? LastMenstrualPeriod { get; set; }
        /// <summary>
        /// Stored as text, not a bool, so callers compare string values rather than test true or
        /// false.
        /// </summary>
        public string PossiblyPregnant { get; set; }
        public string InsurancePlan { get; set; }
        public string InsuranceGroupNumber { get; set; }
        public DateTime? InsuranceEffectiveDate { get; set; }
        public string ClaimContract { get; set; }
        public string ClaimId { get; set; }
        public string InsuredPerson { get; set; }
        public DateTime? InsuredPersonDob { get; set; }
        public string InsuredPersonName { get; set; }
        public string InsuredPersonRelationToPatient { get; set; }
        public string CardNumber { get; set; }
        /// <summary>
        /// VettingStatus, PriorityStatus and Status are plain numbers with no enum type declared on
        /// them, so any value that fits the type is accepted.
        /// </summary>
        public int PriorityStatus { get; set; }
        public DateTime? RegistrationTime { get; set; }
        public DateTime? ProtocollingRequestTime { get; set; }
        public string PlacerOrderNumber { get; set; }
        public DateTime? ScanStartTime { get; set; }
        public DateTime? ScanCompleteTime { get; set; }
        public DateTime? CancelledTime { get; set; }
        public DateTime? CheckedInTime { get; set; }
        public DateTime? ConfirmedTime { get; set; }
        public string InsurerInstitutionId { get; set; }
        public string Modality { get; set; }
        public string CancellationCode { get; set; }
        public long? ClinicResourceDbid { get; set; }
        public long PatientDbid { get; set; }
        public string InsuranceAuthCode { get; set; }
        public short? CoverageType { get; set; }
        /// <summary>
        /// A short, so values run from -32768 to 32767; null means no value was recorded and is
        /// distinct from zero.
        /// </summary>
        public short? EgfrValue { get; set; }
        public DateTime? EgfrTestDate { get; set; }
        /// <summary>
        /// Height and weight are bare decimals and carry no unit in this class.
        /// </summary>
        public decimal? PatientHeight { get; set; }
        public decimal? PatientWeight { get; set; }
        public string CannulationMethod { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance reports 0 attempts, which looks the same as a recorded
        /// zero.
        /// </summary>
        public int CannulationAttempts { get; set; }
        public DateTime? CannulaInsertionTime { get; set; }
        public string CannulationSite { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit; null and 0 are distinct.
        /// </summary>
        public byte? CannulaGauge { get; set; }
        public DateTime? CannulaRemovalTime { get; set; }
        public string AssignedPatientLocation { get; set; }
        public string RelevantClinicalInfo { get; set; }
        public short Status { get; set; }
        public string ReasonForStudy { get; set; }
        /// <summary>
        /// QcChecked and IsPrior are bool?, so each has three states: QcChecked == true is false
        /// when it is null, and QcChecked.Value throws InvalidOperationException when it is null.
        /// </summary>
        public bool? QcChecked { get; set; }
        public DateTime? QcCompleteTime { get; set; }
        public bool? IsPrior { get; set; }
        public string InsuranceCompanyCode { get; set; }
        public short? PatientClass { get; set; }

        public IEnumerable<AppointmentDoc> AppointmentDocs { get; set; }
        public IEnumerable<AppointmentEvent> AppointmentEvents { get; set; }
        public IEnumerable<AppointmentExternalPrior> AppointmentExternalPriors { get; set; }
        public IEnumerable<AppointmentMaterial> AppointmentMaterials { get; set; }
        public IEnumerable<AppointmentNotification> AppointmentNotifications { get; set; }
        public IEnumerable<AppointmentPreparation> AppointmentPreparations { get; set; }
        /// <summary>
        /// Holds a single AppointmentThread, not a sequence; AppointmentCancellationReasons and
        /// Modalities below are likewise single objects.
        /// </summary>
        public AppointmentThread AppointmentThreads { get; set; }
        public IEnumerable<AppointmentUserStudyReportVisibility> AppointmentUserStudyReportVisibilities { get; set; }
        public IEnumerable<AppointmentsUser> AppointmentsUsers { get; set; }
        public AppointmentCancellationReason AppointmentCancellationReasons { get; set; }
        public Modality Modalities { get; set; }
        public Org Org { get; set; }
        public OrgInstitution InsurerInstitution { get; set; }
        public Patient PatientDb { get; set; }
        public Resource ClinicResourceDb { get; set; }
        public IEnumerable<Exam> Exams { get; set; }
        public IEnumerable<SafetyQuestionAnswer> SafetyQuestionAnswers { get; set; }
        public IEnumerable<TrAutoAllocationJob> TrAutoAllocationJobs { get; set; }
    }
}
