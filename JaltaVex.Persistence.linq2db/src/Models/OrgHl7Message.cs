/*
 * Maps one stored HL7 message for an organization, with its control ID, type, event type, version
 * and timestamps. It also holds the patient ID and accession number the message refers to, plus
 * processed and completed flags. MessageId (PrimaryKey(1)) and Dbid (PrimaryKeyOrder 0) both carry
 * primary-key markers, so linq2db treats the pair as the key, with Dbid first. Required
 * navigations reach the Org and the RIS study order. The observation and patient links are
 * optional outer joins that stay empty when OrgRisStudyObsId or PatientDbid is null.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// HL7Message
    /// </summary>
    [Table("ORG_HL7_MESSAGES")]
    public partial class OrgHl7Message
    {
        #region MESSAGE_ID

        /// <summary>
        /// One half of the mapped key, with Dbid the other. Both must be set for entity-based
        /// updates or deletes to find the row.
        /// </summary>
        [Column("MESSAGE_ID", DbType = "VARCHAR2(255)"), PrimaryKey(1), NotNull]
        public string MessageId { get; set; } = null!;

        #endregion

        #region ORG_ID

        [Column("ORG_ID", DbType = "VARCHAR2(255)"), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion

        #region GATEWAY_DBID

        [Column("GATEWAY_DBID", DbType = "VARCHAR2(255)"), Nullable]
        public string? GatewayDbid { get; set; }

        #endregion

        #region ORG_RIS_STUDY_ORDER_ID

        /// <summary>
        /// Required, since the OrgRisStudyOrder navigation is an inner join on this column together
        /// with OrgId.
        /// </summary>
        [Column("ORG_RIS_STUDY_ORDER_ID", DbType = "VARCHAR2(1000)"), NotNull]
        public string OrgRisStudyOrderId { get; set; } = null!;

        #endregion

        #region HL7_MESSAGE_CTRL_ID

        [Column("HL7_MESSAGE_CTRL_ID", DbType = "VARCHAR2(1000)"), NotNull]
        public string Hl7MessageCtrlId { get; set; } = null!;

        #endregion

        #region HL7_MESSAGE_TYPE

        [Column("HL7_MESSAGE_TYPE", DbType = "VARCHAR2(1000)"), NotNull]
        public string Hl7MessageType { get; set; } = null!;

        #endregion

        #region HL7_MESSAGE_EVT_TYPE

        [Column("HL7_MESSAGE_EVT_TYPE", DbType = "VARCHAR2(1000)"), NotNull]
        public string Hl7MessageEvtType { get; set; } = null!;

        #endregion

        #region HL7_MESSAGE_VER

        [Column("HL7_MESSAGE_VER", DbType = "VARCHAR2(1000)"), NotNull]
        public string Hl7MessageVer { get; set; } = null!;

        #endregion

        #region HL7_MESSAGE_DATE

        /// <summary>
        /// Nullable DateTime2, separate from CreatedTime; either one may be null on its own.
        /// </summary>
        [Column("HL7_MESSAGE_DATE", DataType = DataType.DateTime2, CanBeNull = true), Nullable]
        public DateTime? Hl7MessageDate { get; set; }

        #endregion

        #region PATIENT_ID

        /// <summary>
        /// Required text patient ID. It is separate from the numeric PatientDbid, which drives the
        /// patient navigation.
        /// </summary>
        [Column("PATIENT_ID", DbType = "VARCHAR2(255)"), NotNull]
        public string PatientId { get; set; } = null!;

        #endregion

        #region ACCESSION_NUMBER

        [Column("ACCESSION_NUMBER", DbType = "VARCHAR2(255)"), NotNull]
        public string AccessionNumber { get; set; } = null!;

        #endregion

        #region IS_PROCESSED

        /// <summary>
        /// IsProcessed and IsCompleted are separate non-nullable flags, and a new message starts
        /// with both set to false.
        /// </summary>
        [Column("IS_PROCESSED", DataType = DataType.Boolean, CanBeNull = false), NotNull]
        public bool IsProcessed { get; set; }

        #endregion

        #region CREATED_TIME

        [Column("CREATED_TIME", DataType = DataType.DateTime2, CanBeNull = true), Nullable]
        public DateTime? CreatedTime { get; set; }

        #endregion

        #region ORG_RIS_STUDY_OBS_ID

        /// <summary>
        /// Optional, and paired with OrgId in the OrgRisStudyObs association. When it is null, that
        /// navigation stays empty.
        /// </summary>
        [Column("ORG_RIS_STUDY_OBS_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? OrgRisStudyObsId { get; set; }

        #endregion

        #region PATIENT_DBID

        /// <summary>
        /// Nullable numeric patient key, matched against Patient.PatientDbid.
        /// </summary>
        [Column("PATIENT_DBID", DbType = "int64"), Nullable]
        public long? PatientDbid { get; set; }

        #endregion

        #region IS_COMPLETED

        [Column("IS_COMPLETED", DataType = DataType.Boolean, CanBeNull = false), NotNull]
        public bool IsCompleted { get; set; }

        #endregion

        #region FOLDER_PATH_REF
        /// <summary>
        /// No DbType or nullability attribute, so the column type comes from the string? property.
        /// </summary>
        [Column("FOLDER_PATH_REF")]
        public string? FolderPathRef { get; set; }
        #endregion
        
        #region DBID
        [Column("DBID", DbType = "int64", IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Dbid { get; set; }
        #endregion
        
        #region OBR_SEGMENT_INDEX
        /// <summary>
        /// Held as a byte, so only 0 to 255 round-trip even though the column is declared Int16.
        /// </summary>
        [Column("OBR_SEGMENT_INDEX", DbType = "Int16"), NotNull]
        public byte ObrSegmentIndex { get; set; }
        #endregion

        #region Associations

        /// <summary>
        /// FK_ORG_HL7_MESSAGES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        /// <summary>
        /// FK_ORG_HL7_MESSAGES_OBS_IDS
        /// </summary>
        [Association(ThisKey = "OrgRisStudyObsId,OrgId", OtherKey = "OrgRisStudyObsId,OrgId", CanBeNull = true)]
        public OrgRisStudyOb? OrgRisStudyObs { get; set; }

        /// <summary>
        ///
        /// WARNING: there is in fact a FK constraint between columns(OrgId, OrgRisStudyOrderId, AccessionNumber) but the association below joins on OrgRisStudyOrderId and OrgId only.
        /// org_ris_study_orders puts AccessionNumber:null / not populated so can insert rows in org_hl7_messages without AccessionNumber.
        ///
        /// FK_ORG_HL7_MESSAGES_IDS
        /// </summary>
        [Association(ThisKey = "OrgRisStudyOrderId,OrgId", OtherKey = "OrgRisStudyOrderId,OrgId", CanBeNull = false)]
        public OrgRisStudyOrder OrgRisStudyOrder { get; set; } = null!;

        /// <summary>
        /// FK_ORG_HL7_MSG_PATIENTS_DBID
        /// </summary>
        [Association(ThisKey = nameof(PatientDbid), OtherKey = nameof(Patient.PatientDbid), CanBeNull = true)]
        public virtual Patient? PatientDb { get; set; }

        #endregion
    }
}
