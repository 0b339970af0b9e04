namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class Appointment
    {
        /// <summary>
        /// Many models link back through this key, including docs, events, materials, notifications
        /// and users.
        /// </summary>
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.String OrgId { get; set; } // char(16)
        public System.Int32 VettingStatus { get; set; } // int
        /// <summary>
        /// This is non-nullable. A default DateTime is outside the SQL datetime range, so it must
        /// be set.
        /// </summary>
        public System.DateTime InsertTime { get; set; } // datetime
        public System.Int32? Source { get; set; } // int
        public System.DateTime? ReferralTime { get; set; } // datetime
        public System.DateTime? ReferralReceivedTime { get; set; } // datetime
        public System.DateTime? LastMenstrualPeriod { get; set; } // datetime
        /// <summary>
        /// This is free text in nvarchar(max), not a bool.
        /// </summary>
        public System.String PossiblyPregnant { get; set; } // nvarchar(max)
        /// <summary>
        /// The insurance fields below are fixed char(36) and come back space-padded.
        /// </summary>
        public System.String InsurancePlan { get; set; } // char(36)
        public System.String InsuranceGroupNumber { get; set; } // char(36)
        public System.DateTime? InsuranceEffectiveDate { get; set; } // datetime
        public System.String ClaimContract { get; set; } // char(36)
        public System.String ClaimId { get; set; } // char(36)
        public System.String InsuredPerson { get; set; } // char(36)
        public System.DateTime? InsuredPersonDob { get; set; } // datetime
        public System.String InsuredPersonName { get; set; } // char(36)
        /// <summary>
        /// The column is char(10), so values longer than 10 characters do not fit.
        /// </summary>
        public System.String InsuredPersonRelationToPatient { get; set; } // char(10)
        public System.String CardNumber { get; set; } // char(50)
        public System.Int32 PriorityStatus { get; set; } // int
        public System.DateTime? RegistrationTime { get; set; } // datetime
        public System.DateTime? ProtocollingRequestTime { get; set; } // datetime
        /// <summary>
        /// AppointmentEvent, AppointmentThread and AppointmentThreadUser match on this value, not
        /// on AppointmentDbid.
        /// </summary>
        public System.String PlacerOrderNumber { get; set; } // nvarchar(200)
        public System.DateTime? ScanStartTime { get; set; } // datetime
        public System.DateTime? ScanCompleteTime { get; set; } // datetime
        public System.DateTime? CancelledTime { get; set; } // datetime
        public System.DateTime? CheckedInTime { get; set; } // datetime
        public System.DateTime? ConfirmedTime { get; set; } // datetime
        /// <summary>
        /// Links to InsurerInstitution below.
        /// </summary>
        public System.String InsurerInstitutionId { get; set; } // char(16)
        /// <summary>
        /// Links to Modalities below. The column is char(16) and padded.
        /// </summary>
        public System.String Modality { get; set; } // char(16)
        /// <summary>
        /// The column is char(12), the same width as
        /// AppointmentCancellationReason.CancellationCode, and it links to
        /// AppointmentCancellationReasons.
        /// </summary>
        public System.String CancellationCode { get; set; } // char(12)
        /// <summary>
        /// This is nullable, so ClinicResourceDb may have nothing to load.
        /// </summary>
        public System.Int64? ClinicResourceDbid { get; set; } // bigint
        /// <summary>
        /// This is non-null and links to PatientDb below.
        /// </summary>
        public System.Int64 PatientDbid { get; set; } // bigint
        public System.String InsuranceAuthCode { get; set; } // char(36)
        public System.Int16? CoverageType { get; set; } // smallint
        /// <summary>
        /// The column is smallint, so the value must lie in -32768..32767.
        /// </summary>
        public System.Int16? EgfrValue { get; set; } // smallint
        public System.DateTime? EgfrTestDate { get; set; } // datetime
        /// <summary>
        /// Height and weight are decimal(18,2), so two places are kept after the point.
        /// </summary>
        public System.Decimal? PatientHeight { get; set; } // decimal(18,2)
        public System.Decimal? PatientWeight { get; set; } // decimal(18,2)
        public System.String CannulationMethod { get; set; } // varchar(32)
        /// <summary>
        /// This is non-null, so a new instance has 0 attempts.
        /// </summary>
        public System.Int32 CannulationAttempts { get; set; } // int
        public System.DateTime? CannulaInsertionTime { get; set; } // datetime
        public System.String CannulationSite { get; set; } // nvarchar(50)
        /// <summary>
        /// The column is tinyint, so the value must lie in 0..255.
        /// </summary>
        public System.Byte? CannulaGauge { get; set; } // tinyint
        public System.DateTime? CannulaRemovalTime { get; set; } // datetime
        public System.String AssignedPatientLocation { get; set; } // nvarchar(50)
        public System.String RelevantClinicalInfo { get; set; } // nvarchar(max)
        /// <summary>
        /// This is a non-null smallint, so a new instance has 0.
        /// </summary>
        public System.Int16 Status { get; set; } // smallint
        public System.String ReasonForStudy { get; set; } // nvarchar(max)
        /// <summary>
        /// QcChecked and IsPrior are nullable bools with three states. Callers must decide how null
        /// counts.
        /// </summary>
        public System.Boolean? QcChecked { get; set; } // bit
        public System.DateTime? QcCompleteTime { get; set; } // datetime
        public System.Boolean? IsPrior { get; set; } // bit
        public System.String InsuranceCompanyCode { get; set; } // char(20)
        /// <summary>
        /// This is nullable and must fit a smallint when set.
        /// </summary>
        public System.Int16? PatientClass { get; set; } // smallint

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentDoc.AppointmentDb"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentDoc> AppointmentDocs { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentEvent.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentEvent> AppointmentEvents { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentExternalPrior.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentExternalPrior> AppointmentExternalPriors { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentMaterial.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentMaterial> AppointmentMaterials { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentNotification.AppointmentDb"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentNotification> AppointmentNotifications { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentPreparation.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentPreparation> AppointmentPreparations { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentThread.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentThread AppointmentThreads { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentUserStudyReportVisibility.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentUserStudyReportVisibility> AppointmentUserStudyReportVisibilities { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentsUser.AppointmentDb"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentsUser> AppointmentsUsers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentCancellationReason.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentCancellationReason AppointmentCancellationReasons { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Modality.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Modality Modalities { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.OrgInstitution.AppointmentsInsurers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.OrgInstitution InsurerInstitution { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Patient.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Patient PatientDb { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Resource.Appointments"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Resource ClinicResourceDb { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Exam.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.Exam> Exams { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer> SafetyQuestionAnswers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.TrAutoAllocationJob.Appointments"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.TrAutoAllocationJob> TrAutoAllocationJobs { get; set; }

        #endregion
    }
}
