/*
 * Maps tables in the dbo schema onto plain classes that linq2db reads and writes. Each class
 * carries a Table attribute naming one table, and each Column attribute ties a property to a
 * column name, SQL type and length. PrimaryKey gives the key order that linq2db uses to find a row
 * in entity Update and Delete calls. Association properties are not columns: when a query touches
 * them, or asks for them through LoadWith, linq2db builds a join that pairs the ThisKey members of
 * this class with the OtherKey members of the target class, in the order listed. A single-valued
 * association with CanBeNull=true becomes a left join that yields null when nothing matches.
 * Identity keys are produced by the database on insert; any key without Identity must be filled in
 * by the caller first, and none of the classes holds logic, shared state or a required call order.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Linq;
using LinqToDB.Mapping;
using LinqToDB.Metadata;
using LinqToDB.Tools;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace JaltaVex.Persistence.linq2db.Models
{
	/// <summary>
	/// BPACS Entity org_worklist_user
	/// </summary>
	[Table(Schema = "dbo", Name = "org_worklist_user")]
	public class OrgWorklistUser
	{
		/// <summary>
		/// Uid is the primary key and an Identity, so the database assigns it during insert.
		/// linq2db leaves it out of the INSERT column list, and the new value is only known once an
		/// InsertWithIdentity call returns it. OrgWorklistDb joins OrgWorklistUid to
		/// OrgWorklist.Uid and Users joins UserName to User.UserName; both are left joins because
		/// they set CanBeNull=true.
		/// </summary>
		[Column(Name = "uid"                     , DataType = DataType.Int64)]
		[PrimaryKey(1),Identity]
		public long  Uid  { get; set; } // bigint

		/// <summary>
		/// Nullable, so a row may point at no worklist. When this is null, the left join behind
		/// OrgWorklistDb finds no match, and the navigation comes back null instead of dropping the
		/// row from the result.
		/// </summary>
		[Column(Name = "org_worklist_uid"        , DataType = DataType.Int64)]
		public long?  OrgWorklistUid  { get; set; } // bigint

		/// <summary>
		/// Key for the Users navigation, compared for equality with User.UserName under the
		/// database collation. A value that differs from the user row in a way that collation does
		/// not ignore leaves Users null.
		/// </summary>
		[Column(Name = "user_name"               , DataType = DataType.NVarChar, Length = 256)]
		public string  UserName  { get; set; } // nvarchar(256)

		/// <summary>
		/// OrgWorklistDbid and Dbid are 64-character strings kept beside the numeric Uid and
		/// OrgWorklistUid. No association in this class uses them, so a query that must join on
		/// them has to spell the join out itself.
		/// </summary>
		[Column(Name = "org_worklist_dbid"       , DataType = DataType.VarChar, Length = 64)]
		public string  OrgWorklistDbid  { get; set; } // varchar(64)

		/// <summary>
		/// Dbid carries neither PrimaryKey nor Identity, so linq2db never uses it to locate the row
		/// in entity updates or deletes; only Uid does.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.VarChar, Length = 64)]
		public string  Dbid  { get; set; } // varchar(64)


		#region Associations

		/// <summary>
		/// FK__org_workl__org_w__7D1A8BE8 backreference
		/// </summary>
		[Association(ThisKey="OrgWorklistUid", OtherKey="Uid", CanBeNull=true)]
		public OrgWorklist OrgWorklistDb { get; set; }

		/// <summary>
		/// FK__org_workl__user___7E0EB021 backreference
		/// </summary>
		[Association(ThisKey="UserName", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient
	/// </summary>
	[Table(Schema = "dbo", Name = "patient")]
	public class Patient
	{
		/// <summary>
		/// PatientDbid is the primary key without Identity, so an insert must carry a value chosen
		/// by the caller. Most navigations on Patient, 16 of the 22, join on it. PatientDetails and
		/// PatientPortal are single-valued because PatientDetail and PatientPortal each use
		/// PatientDbid as their whole primary key, which gives at most one detail row and one
		/// portal account per patient.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), PrimaryKey(1)]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// PatientAuditSnapshot.PatientName has the same nvarchar(134) width, so a name copied from
		/// here into a snapshot fits as it is.
		/// </summary>
		[Column(Name = "name"                    , DataType = DataType.NVarChar, Length = 134), NotNull]
		public string  Name  { get; set; } // nvarchar(134)

		/// <summary>
		/// Shares its 1024-character width with PatientAuditSnapshot.PatientId, so the two can be
		/// copied or compared directly.
		/// </summary>
		[Column(Name = "patientID"               , DataType = DataType.NVarChar, Length = 1024), NotNull]
		public string  PatientId  { get; set; } // nvarchar(1024)

		/// <summary>
		/// Mapped with DataType.Date, so the column stores only the calendar date. Any time of day
		/// on the DateTime is lost on the round trip, and Dob reads back at midnight.
		/// </summary>
		[Column(Name = "dob"                     , DataType = DataType.Date), NotNull]
		public DateTime  Dob  { get; set; } // date

		/// <summary>
		/// A one-character column. The mapping lists no allowed values, so whatever single
		/// character is stored is returned unchanged.
		/// </summary>
		[Column(Name = "sex"                     , DataType = DataType.NVarChar, Length = 1), NotNull]
		public string  Sex  { get; set; } // nchar(1)

		/// <summary>
		/// Unlike the NotNull columns around it, InsertDate may stay unset, and an unset value is
		/// written as NULL rather than as DateTime.MinValue.
		/// </summary>
		[Column(Name = "insertDate"              , DataType = DataType.DateTime2)]
		public DateTime?  InsertDate  { get; set; } // datetime2(7)

		/// <summary>
		/// Key of the Org navigation, compared with the Org member named orgID. The OtherKey string
		/// must match that member name exactly, or linq2db cannot build the join.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		/// <summary>
		/// Mdbid drives three navigations that do not use PatientDbid. ElevatedPatients and Orgs
		/// compare it with their PatientDbid member, and Mdb compares it with Mpi.MDBID. For a
		/// patient with PatientDbid 10 and Mdbid 3, Appointments returns rows whose PatientDbid is
		/// 10, while ElevatedPatients returns rows whose PatientDbid is 3. The two sets line up
		/// only when both values are equal.
		/// </summary>
		[Column(Name = "MDBID"                   , DataType = DataType.Int64), NotNull]
		public long  Mdbid  { get; set; } // bigint

		/// <summary>
		/// Key of the Institution navigation, matched against OrgInstitution.InstitutionID in a
		/// left join, so a patient whose institution row is missing still comes back with
		/// Institution null.
		/// </summary>
		[Column(Name = "institutionID"           , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  InstitutionId  { get; set; } // varchar(64)

		/// <summary>
		/// Species and the NotNull strings after it are marked non-nullable. linq2db therefore
		/// builds comparisons on them without NULL handling, and a Patient should have each of them
		/// set before insert.
		/// </summary>
		[Column(Name = "species"                 , DataType = DataType.NVarChar, Length = 32), NotNull]
		public string  Species  { get; set; } // nvarchar(32)

		/// <summary>
		/// The 50-character width is the only limit the mapping records for Breed. linq2db sends
		/// the string as given and does not check its length first.
		/// </summary>
		[Column(Name = "breed"                   , DataType = DataType.NVarChar, Length = 50), NotNull]
		public string  Breed  { get; set; } // nvarchar(50)

		/// <summary>
		/// Allergies is free text of up to 512 characters in one column. The mapping gives it no
		/// structure and no child table.
		/// </summary>
		[Column(Name = "allergies"               , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  Allergies  { get; set; } // nvarchar(512)

		/// <summary>
		/// Has the same 1024-character width as PatientId. It is a plain column with no
		/// association, so nothing in the mapping ties it to another table.
		/// </summary>
		[Column(Name = "issuerOfPatientID"       , DataType = DataType.NVarChar, Length = 1024), NotNull]
		public string  IssuerOfPatientId  { get; set; } // nvarchar(1024)

		/// <summary>
		/// Two-character code matched by the Countries navigation against Country.Code.
		/// PatientAddress.CountryCode uses the same width and the same target, so a patient's
		/// nationality and an address country resolve against the same Country rows.
		/// </summary>
		[Column(Name = "nationality"             , DataType = DataType.VarChar, Length = 2), NotNull]
		public string  Nationality  { get; set; } // char(2)

		/// <summary>
		/// A bool mapped to bit and marked NotNull. A Patient built in code without setting it is
		/// stored with false, the default value of bool.
		/// </summary>
		[Column(Name = "crossOrgSharingOptedOut" , DataType = DataType.Boolean), NotNull]
		public bool  CrossOrgSharingOptedOut  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_alternate_patient_id_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<AlternatePatientID> AlternatePatientIDs { get; set; }

		/// <summary>
		/// FK_Appointment_PatientDbid backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<Appointment> Appointments { get; set; }

		/// <summary>
		/// FK_elevated_patient_mdb_dbid backreference
		/// </summary>
		[Association(ThisKey="Mdbid", OtherKey="PatientDbid")]
		public IEnumerable<ElevatedPatient> ElevatedPatients { get; set; }

		/// <summary>
		/// FK__org_hl7_m__patie__18BEB12A backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<OrgHl7Message> OrgHl7Messages { get; set; }

		/// <summary>
		/// FK__org_ris_s__patie__7DAE4FF1 backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<OrgRisStudyOb> OrgRisStudyObs { get; set; }

		/// <summary>
		/// FK__org_ris_s__patie__7E92742A backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<OrgRisStudyOrder> OrgRisStudyOrders { get; set; }

		/// <summary>
		/// FK_org_patient_mdb_dbid backreference
		/// </summary>
		[Association(ThisKey="Mdbid", OtherKey="PatientDbid")]
		public IEnumerable<Org> Orgs { get; set; }

		/// <summary>
		/// FK_patient_address_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientAddress> PatientAddresses { get; set; }

		/// <summary>
		/// FK_patient_contact_numbr_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientContactNum> PatientContactNums { get; set; }

		/// <summary>
		/// FK__patient_d__patie__70DDC3D8 backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public PatientDetail PatientDetails { get; set; }

		/// <summary>
		/// FK_patient_document_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientDocument> PatientDocuments { get; set; }

		/// <summary>
		/// FK__patient_n__patie__022AA44A backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientNote> PatientNotes { get; set; }

		/// <summary>
		/// FK__patient_p__linke__65D16E63 backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="LinkedPatientRecordDbid")]
		public IEnumerable<PatientPortalLinkedRecord> PatientPortalLinkedRecords { get; set; }

		/// <summary>
		/// FK__patient_p__patie__07E3458C backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public PatientPortal PatientPortal { get; set; }

		/// <summary>
		/// FK_patient_rehydration_notif_patient_dbid backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientRehydrationNotification> PatientRehydrationNotifications { get; set; }

		/// <summary>
		/// FK_patient_sms_destinations_patient_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<PatientSmsDestination> PatientSmsDestinations { get; set; }

		/// <summary>
		/// FK_Patient_Countries backreference
		/// </summary>
		[Association(ThisKey="Nationality", OtherKey="Code", CanBeNull=true)]
		public Country Countries { get; set; }

		/// <summary>
		/// FK_Patient_Institution backreference
		/// </summary>
		[Association(ThisKey="InstitutionId", OtherKey="InstitutionID", CanBeNull=true)]
		public OrgInstitution Institution { get; set; }

		/// <summary>
		/// FK_patient_mpi backreference
		/// </summary>
		[Association(ThisKey="Mdbid", OtherKey="MDBID", CanBeNull=true)]
		public Mpi Mdb { get; set; }

		/// <summary>
		/// FK_patient_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_search_names_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<SearchName> SearchNames { get; set; }

		/// <summary>
		/// FK_study_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid")]
		public IEnumerable<Study> Studies { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_address
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_address")]
	public class PatientAddress
	{
		/// <summary>
		/// Primary key without Identity, so the caller supplies it. Countries joins CountryCode to
		/// Country.Code, and PatientDb joins PatientDbid back to Patient as the reverse side of
		/// Patient.PatientAddresses.
		/// </summary>
		[Column(Name = "patientAddressDBID"      , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  PatientAddressDbid  { get; set; } // bigint

		/// <summary>
		/// Not part of the key, so one patient may own any number of address rows.
		/// Patient.PatientAddresses gathers every row with this value.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// Label and the address lines after it are NotNull. An address must have each of them set
		/// before insert, even when only one address line is used.
		/// </summary>
		[Column(Name = "label"                   , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Label  { get; set; } // nvarchar(128)

		[Column(Name = "address1"                , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Address1  { get; set; } // nvarchar(128)

		[Column(Name = "address2"                , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Address2  { get; set; } // nvarchar(128)

		[Column(Name = "city"                    , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  City  { get; set; } // nvarchar(128)

		/// <summary>
		/// Postcode is held as text of at most 16 characters, so letters, spaces and leading zeros
		/// survive unchanged.
		/// </summary>
		[Column(Name = "postcode"                , DataType = DataType.NVarChar, Length = 16), NotNull]
		public string  Postcode  { get; set; } // nvarchar(16)

		/// <summary>
		/// Key of the Countries navigation against Country.Code, with the same two-character width
		/// as Patient.Nationality.
		/// </summary>
		[Column(Name = "countryCode"             , DataType = DataType.VarChar, Length = 2), NotNull]
		public string  CountryCode  { get; set; } // char(2)

		/// <summary>
		/// IsArchived is an ordinary flag in the row. The association attributes carry no filter,
		/// so Patient.PatientAddresses also returns archived addresses unless the query excludes
		/// them.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// County and State are the only text columns in this class without NotNull, so they may be
		/// left null.
		/// </summary>
		[Column(Name = "County"                  , DataType = DataType.NVarChar, Length = 128)]
		public string  County  { get; set; } // nvarchar(128)

		[Column(Name = "State"                   , DataType = DataType.NVarChar, Length = 128)]
		public string  State  { get; set; } // nvarchar(128)

		#region Associations

		/// <summary>
		/// FK_patient_address_country backreference
		/// </summary>
		[Association(ThisKey="CountryCode", OtherKey="Code", CanBeNull=true)]
		public Country Countries { get; set; }

		/// <summary>
		/// FK_patient_address_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient PatientDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_audit_snapshot
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_audit_snapshot")]
	public class PatientAuditSnapshot
	{
		/// <summary>
		/// PatientSnapshotId is an Identity key filled by the database. The AuditEvents navigation
		/// collects audit events whose PatientSnapshotId equals it, so several events can share one
		/// snapshot.
		/// </summary>
		[Column(Name = "patientSnapshotID"       , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PatientSnapshotId  { get; set; } // bigint Identity

		/// <summary>
		/// PatientDbid and PatientMdbid are copied here as plain numbers. This class has no
		/// association back to Patient, so a query that joins a snapshot to the live patient must
		/// write that join itself.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		[Column(Name = "patientMDBID"            , DataType = DataType.Int64), NotNull]
		public long  PatientMdbid  { get; set; } // bigint

		/// <summary>
		/// Same nvarchar(134) width as Patient.Name, and PatientId below matches Patient.PatientId,
		/// so a snapshot can hold the values it copies without shortening them.
		/// </summary>
		[Column(Name = "patientName"             , DataType = DataType.NVarChar, Length = 134), NotNull]
		public string  PatientName  { get; set; } // nvarchar(134)

		[Column(Name = "patientID"               , DataType = DataType.NVarChar, Length = 1024), NotNull]
		public string  PatientId  { get; set; } // nvarchar(1024)

		/// <summary>
		/// A fixed 20-byte NotNull binary column. SQL Server pads a shorter value to 20 bytes, so
		/// arrays compared against this column should be exactly 20 bytes long to match what was
		/// stored.
		/// </summary>
		[Column(Name = "ContentHash"             , DataType = DataType.Binary, Length = 20), NotNull]
		public byte[]  ContentHash  { get; set; } // binary(20)

		#region Associations

		/// <summary>
		/// FK_audit_event_patient_snapshot_id backreference
		/// </summary>
		[Association(ThisKey="PatientSnapshotId", OtherKey="PatientSnapshotId")]
		public IEnumerable<AuditEvent> AuditEvents { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_contact_num
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_contact_num")]
	public class PatientContactNum
	{
		/// <summary>
		/// Primary key without Identity, so the caller supplies it. PatientDb joins PatientDbid
		/// back to Patient, which lists these rows as PatientContactNums.
		/// </summary>
		[Column(Name = "PatientContactNumDBID"   , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  PatientContactNumDbid  { get; set; } // bigint

		/// <summary>
		/// Not part of the key, so a patient may have several contact numbers, each its own row.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		[Column(Name = "label"                   , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Label  { get; set; } // nvarchar(128)

		/// <summary>
		/// Number is stored as text of at most 32 characters, so a leading plus sign, spaces and
		/// leading zeros are kept exactly as entered.
		/// </summary>
		[Column(Name = "number"                  , DataType = DataType.NVarChar, Length = 32), NotNull]
		public string  Number  { get; set; } // nvarchar(32)

		/// <summary>
		/// Set per number. Nothing in the mapping limits how many numbers of one patient have it
		/// set to true.
		/// </summary>
		[Column(Name = "useForNotifications"     , DataType = DataType.Boolean), NotNull]
		public bool  UseForNotifications  { get; set; } // bit

		/// <summary>
		/// Like PatientAddress.IsArchived, this is a flag only. Patient.PatientContactNums returns
		/// archived rows as well unless the query filters them out.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// FirstName, LastName and Relation are nullable, so a number may be stored with no contact
		/// person attached.
		/// </summary>
		[Column(Name = "FirstName"               , DataType = DataType.NVarChar, Length = 200)]
		public string  FirstName  { get; set; } // nvarchar(200)

		[Column(Name = "LastName"                , DataType = DataType.NVarChar, Length = 200)]
		public string  LastName  { get; set; } // nvarchar(200)

		/// <summary>
		/// Mapped as DataType.Char with length 1, a fixed single non-Unicode character. The mapping
		/// gives no meaning to its values.
		/// </summary>
		[Column(Name = "Relation"                , DataType = DataType.Char, Length = 1)]
		public string  Relation  { get; set; } // char(1)

		#region Associations

		/// <summary>
		/// FK_patient_contact_numbr_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient PatientDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_detail
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_detail")]
	public class PatientDetail
	{
		/// <summary>
		/// PatientDbid is the whole primary key, without Identity. Each patient has at most one
		/// detail row, created with the patient's existing PatientDbid, which is why
		/// Patient.PatientDetails is single-valued.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// Race, Ethnicity and MaritalStatus are nullable one-character codes. The mapping assigns
		/// no meaning to their values.
		/// </summary>
		[Column(Name = "race"                    , DataType = DataType.NVarChar, Length = 1)]
		public string  Race  { get; set; } // nchar(1)

		[Column(Name = "ethnicity"               , DataType = DataType.NVarChar, Length = 1)]
		public string  Ethnicity  { get; set; } // nchar(1)

		[Column(Name = "maritalStatus"           , DataType = DataType.NVarChar, Length = 1)]
		public string  MaritalStatus  { get; set; } // nchar(1)

		/// <summary>
		/// Nullable text of up to 128 characters. The mapping applies no format to it.
		/// </summary>
		[Column(Name = "preferredLanguage"       , DataType = DataType.NVarChar, Length = 128)]
		public string  PreferredLanguage  { get; set; } // nvarchar(128)

		/// <summary>
		/// Email is nullable and is a plain column, with no association or uniqueness expressed in
		/// the mapping.
		/// </summary>
		[Column(Name = "email"                   , DataType = DataType.NVarChar, Length = 256)]
		public string  Email  { get; set; } // nvarchar(256)

		/// <summary>
		/// A bool? gives three states: true, false, and null for never set. Code that reads it has
		/// to decide how to treat null, and NotifyBySms below behaves the same way.
		/// </summary>
		[Column(Name = "notifyByEmail"           , DataType = DataType.Boolean)]
		public bool?  NotifyByEmail  { get; set; } // bit

		/// <summary>
		/// Kept in the detail row, separate from PatientContactNum.UseForNotifications, which is
		/// set per number.
		/// </summary>
		[Column(Name = "notifyBySms"             , DataType = DataType.Boolean)]
		public bool?  NotifyBySms  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK__patient_d__patie__70DDC3D8 backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient Patient { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_document
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_document")]
	public class PatientDocument
	{
		/// <summary>
		/// PatientDocumentDbid is an Identity key filled in by the database on insert. PatientDb
		/// joins PatientDbid back to Patient, which lists these rows as PatientDocuments.
		/// </summary>
		[Column(Name = "PatientDocumentDBID"     , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PatientDocumentDbid  { get; set; } // bigint Identity

		/// <summary>
		/// DocId is a NotNull 64-character string separate from the Identity key. It is not part of
		/// the primary key, so linq2db does not use it to locate the row for updates or deletes.
		/// </summary>
		[Column(Name = "docID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  DocId  { get; set; } // varchar(64)

		/// <summary>
		/// Not part of the key, so one patient may own many documents.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// The row keeps only FileName and FilePath text. The document content itself is not a
		/// column of this table.
		/// </summary>
		[Column(Name = "fileName"                , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  FileName  { get; set; } // nvarchar(256)

		[Column(Name = "filePath"                , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  FilePath  { get; set; } // nvarchar(512)

		/// <summary>
		/// InsertedDate is datetime2 and keeps the time of day, while DocCreatedDate below is a
		/// date column that keeps only the day.
		/// </summary>
		[Column(Name = "insertedDate"            , DataType = DataType.DateTime2), NotNull]
		public DateTime  InsertedDate  { get; set; } // datetime2(7)

		/// <summary>
		/// Mapped as DataType.Date, so any time of day on the DateTime is lost when stored.
		/// </summary>
		[Column(Name = "docCreatedDate"          , DataType = DataType.Date), NotNull]
		public DateTime  DocCreatedDate  { get; set; } // date

		[Column(Name = "description"             , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  Description  { get; set; } // nvarchar(512)

		/// <summary>
		/// A NotNull bit. A document created in code without setting it is stored with false, the
		/// default value of bool.
		/// </summary>
		[Column(Name = "visibleInHealthPortal"   , DataType = DataType.Boolean), NotNull]
		public bool  VisibleInHealthPortal  { get; set; } // bit

		/// <summary>
		/// A tinyint, so it holds 0 to 255. The mapping does not name its values.
		/// </summary>
		[Column(Name = "source"                  , DataType = DataType.Byte), NotNull]
		public byte  Source  { get; set; } // tinyint

		/// <summary>
		/// A NotNull free-text type of up to 64 characters, with no lookup table behind it in this
		/// mapping.
		/// </summary>
		[Column(Name = "type"                    , DataType = DataType.NVarChar, Length = 64), NotNull]
		public string  Type  { get; set; } // nvarchar(64)

		#region Associations

		/// <summary>
		/// FK_patient_document_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient PatientDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_note
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_note")]
	public class PatientNote
	{
		/// <summary>
		/// PatientNoteDbid is an Identity key filled in by the database. PatientDb joins
		/// PatientDbid back to Patient, and Users joins InsertBy to User.UserName.
		/// </summary>
		[Column(Name = "PatientNoteDBID"         , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PatientNoteDbid  { get; set; } // bigint Identity

		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// InsertTime is NotNull, so a note created in code without it is stored with
		/// DateTime.MinValue, which datetime2 can hold.
		/// </summary>
		[Column(Name = "insertTime"              , DataType = DataType.DateTime2), NotNull]
		public DateTime  InsertTime  { get; set; } // datetime2(7)

		/// <summary>
		/// Key of the Users navigation, compared with User.UserName. A value with no matching user
		/// leaves Users null through the left join.
		/// </summary>
		[Column(Name = "insertBy"                , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  InsertBy  { get; set; } // nvarchar(256)

		/// <summary>
		/// A single NotNull text column of up to 512 characters per note; longer text needs several
		/// notes or a wider column.
		/// </summary>
		[Column(Name = "note"                    , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  Note  { get; set; } // nvarchar(512)

		#region Associations

		/// <summary>
		/// FK__patient_n__patie__022AA44A backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient PatientDb { get; set; }

		/// <summary>
		/// FK__patient_n__inser__03194883 backreference
		/// </summary>
		[Association(ThisKey="InsertBy", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_portal
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_portal")]
	public class PatientPortal
	{
		/// <summary>
		/// PatientDbid is the whole primary key, without Identity, so each patient has at most one
		/// portal account, keyed by the patient's own id. It is also the target of
		/// PatientPortalLinkedRecord.MainPatientPortalAccountDbid, which gives the account its
		/// PatientPortalLinkedRecords list.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// Length int.MaxValue maps to varbinary(max). The whole array is read whenever the full
		/// entity is selected, so queries that do not need it can project only the other columns.
		/// </summary>
		[Column(Name = "PortalData"              , DataType = DataType.VarBinary, Length = 2147483647)]
		public byte[]  PortalData  { get; set; } // varbinary(2147483647)

		[Column(Name = "timeCreated"             , DataType = DataType.DateTime2), NotNull]
		public DateTime  TimeCreated  { get; set; } // datetime2(7)

		/// <summary>
		/// Unlike the 256-character user-name columns elsewhere here, which join to User, this one
		/// is 254 characters wide and has no navigation. PatientPortalLog.UserName uses the same
		/// 254 width.
		/// </summary>
		[Column(Name = "userName"                , DataType = DataType.NVarChar, Length = 254), NotNull]
		public string  UserName  { get; set; } // nvarchar(254)

		/// <summary>
		/// PasswordHash and PasswordSalt are NotNull strings that the mapping only stores and
		/// reads. No code in these classes computes or checks them.
		/// </summary>
		[Column(Name = "passwordHash"            , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  PasswordHash  { get; set; } // nvarchar(512)

		[Column(Name = "passwordSalt"            , DataType = DataType.NVarChar, Length = 64), NotNull]
		public string  PasswordSalt  { get; set; } // nvarchar(64)

		/// <summary>
		/// EmailedToken and TimeTokenEmailed are both nullable, as are AuthCode and
		/// TimeTokenValidated below. The mapping does not tie the values of each pair together.
		/// </summary>
		[Column(Name = "emailedToken"            , DataType = DataType.NVarChar, Length = 128)]
		public string  EmailedToken  { get; set; } // nvarchar(128)

		[Column(Name = "timeTokenEmailed"        , DataType = DataType.DateTime2)]
		public DateTime?  TimeTokenEmailed  { get; set; } // datetime2(7)

		[Column(Name = "authCode"                , DataType = DataType.NVarChar, Length = 128)]
		public string  AuthCode  { get; set; } // nvarchar(128)

		[Column(Name = "timeTokenValidated"      , DataType = DataType.DateTime2)]
		public DateTime?  TimeTokenValidated  { get; set; } // datetime2(7)

		/// <summary>
		/// A NotNull int with no bound in the mapping. Decreasing it and resetting it are left to
		/// the callers that update the row.
		/// </summary>
		[Column(Name = "loginAttemptsRemaining"  , DataType = DataType.Int32), NotNull]
		public int  LoginAttemptsRemaining  { get; set; } // int

		/// <summary>
		/// The row stays in the table when archived. Patient.PatientPortal still returns it,
		/// because the association has no filter.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		[Column(Name = "lastLoggedInTime"        , DataType = DataType.DateTime2)]
		public DateTime?  LastLoggedInTime  { get; set; } // datetime2(7)

		/// <summary>
		/// Nullable, with a 1024-character width, wider than the other token columns in this class.
		/// </summary>
		[Column(Name = "passwordResetToken"      , DataType = DataType.NVarChar, Length = 1024)]
		public string  PasswordResetToken  { get; set; } // nvarchar(1024)

		/// <summary>
		/// Key of the Org navigation, compared with the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		/// <summary>
		/// A non-Unicode NotNull string of up to 10 characters. The mapping does not check that it
		/// names a real culture.
		/// </summary>
		[Column(Name = "uiCulture"               , DataType = DataType.VarChar, Length = 10), NotNull]
		public string  UiCulture  { get; set; } // varchar(10)

		/// <summary>
		/// A smallint with no named values in the mapping; callers must agree on what each number
		/// means.
		/// </summary>
		[Column(Name = "accountStatus"           , DataType = DataType.Int16), NotNull]
		public short  AccountStatus  { get; set; } // smallint

		/// <summary>
		/// TimeAccountValidated and LastSentReportNotificationTime are nullable, so null stands for
		/// an event that has not happened yet.
		/// </summary>
		[Column(Name = "timeAccountValidated"    , DataType = DataType.DateTime2)]
		public DateTime?  TimeAccountValidated  { get; set; } // datetime2(7)

		[Column(Name = "lastSentReportNotificationTime", DataType = DataType.DateTime2)]
		public DateTime?  LastSentReportNotificationTime  { get; set; } // datetime2(7)

		/// <summary>
		/// EnableEmailReportNotification and EnableSmsReportNotification below are NotNull, unlike
		/// PatientDetail's nullable NotifyByEmail and NotifyBySms, so here an unset value is stored
		/// as false.
		/// </summary>
		[Column(Name = "enableEmailReportNotification", DataType = DataType.Boolean), NotNull]
		public bool  EnableEmailReportNotification  { get; set; } // bit

		[Column(Name = "enableSmsReportNotification", DataType = DataType.Boolean), NotNull]
		public bool  EnableSmsReportNotification  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK__patient_p__linke__65D16E63 backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="MainPatientPortalAccountDbid")]
		public IEnumerable<PatientPortalLinkedRecord> PatientPortalLinkedRecords { get; set; }

		/// <summary>
		/// FK_patient_portal_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK__patient_p__patie__07E3458C backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient Patient { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_portal_linked_record
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_portal_linked_record")]
	public class PatientPortalLinkedRecord
	{
		/// <summary>
		/// PatientPortalLinkedRecordDbid is an Identity key. Each row links one portal account to
		/// one patient record. If the account of patient 7 is linked to patient 42, the row holds
		/// Main 7 and Linked 42; it then appears in PatientPortal(7).PatientPortalLinkedRecords and
		/// in Patient(42).PatientPortalLinkedRecords.
		/// </summary>
		[Column(Name = "PatientPortalLinkedRecordDBID", DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PatientPortalLinkedRecordDbid  { get; set; } // bigint Identity

		/// <summary>
		/// Joined by MainPatientPortalAccountDb to PatientPortal.PatientDbid, so the value must be
		/// the PatientDbid of a patient that has a portal account for that navigation to resolve.
		/// </summary>
		[Column(Name = "MainPatientPortalAccountDBID", DataType = DataType.Int64), NotNull]
		public long  MainPatientPortalAccountDbid  { get; set; } // bigint

		/// <summary>
		/// Joined by LinkedPatientRecordDb to Patient.PatientDbid. Neither this column nor the main
		/// account column is part of the key, so the same pair can appear in more than one row.
		/// </summary>
		[Column(Name = "LinkedPatientRecordDBID" , DataType = DataType.Int64), NotNull]
		public long  LinkedPatientRecordDbid  { get; set; } // bigint

		[Column(Name = "TimeCreated"             , DataType = DataType.DateTime2), NotNull]
		public DateTime  TimeCreated  { get; set; } // datetime2(7)

		/// <summary>
		/// CreatedBy is a plain 256-character string with no navigation to User in this class.
		/// </summary>
		[Column(Name = "CreatedBy"               , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  CreatedBy  { get; set; } // nvarchar(256)

		/// <summary>
		/// Nullable, so each link has three states: true, false, or null for not set.
		/// </summary>
		[Column(Name = "AllowAccessOver18"       , DataType = DataType.Boolean)]
		public bool?  AllowAccessOver18  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK__patient_p__linke__65D16E63 backreference
		/// </summary>
		[Association(ThisKey="LinkedPatientRecordDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient LinkedPatientRecordDb { get; set; }

		/// <summary>
		/// FK__patient_p__main___66C59299 backreference
		/// </summary>
		[Association(ThisKey="MainPatientPortalAccountDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public PatientPortal MainPatientPortalAccountDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_portal_log
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_portal_log", IsColumnAttributeRequired=false)]
	public class PatientPortalLog
	{
		/// <summary>
		/// The Table attribute sets IsColumnAttributeRequired=false, so any public property added
		/// here is mapped as a column even without a Column attribute. The class has no
		/// associations, so every id below is a plain number, and joins to patients, studies or
		/// appointments must be written in the query.
		/// </summary>
		[Column(Name = "PatientPortalLogDBID"    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PatientPortalLogDbid  { get; set; } // bigint Identity

		/// <summary>
		/// OrgId and PatientDbid are NotNull, so every log entry names an organisation and a
		/// patient.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "patientDBID"             , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// A smallint whose values the mapping does not name.
		/// </summary>
		[Column(Name = "eventType"               , DataType = DataType.Int16), NotNull]
		public short  EventType  { get; set; } // smallint

		[Column(Name = "eventTime"               , DataType = DataType.DateTime2), NotNull]
		public DateTime  EventTime  { get; set; } // datetime2(7)

		/// <summary>
		/// Has the same 254-character width as PatientPortal.UserName, and no navigation to User.
		/// </summary>
		[Column(Name = "userName"                , DataType = DataType.NVarChar, Length = 254), NotNull]
		public string  UserName  { get; set; } // nvarchar(254)

		/// <summary>
		/// StudyDbid carries an explicit Nullable attribute while AppointmentDbid below has none.
		/// Both are long?, so both accept null and an entry can refer to either one, both, or
		/// neither.
		/// </summary>
		[Column(Name = "StudyDBID"               , DataType = DataType.Int64), Nullable]
		public long?  StudyDbid  { get; set; } // bigint

		[Column(Name = "AppointmentDBID"         , DataType = DataType.Int64)]
		public long?  AppointmentDbid  { get; set; } // bigint

		/// <summary>
		/// Optional text of up to 1024 characters per log entry.
		/// </summary>
		[Column(Name = "AdditionalInfo"          , DataType = DataType.NVarChar, Length = 1024)]
		public string  AdditionalInfo  { get; set; } // nvarchar(1024)

		/// <summary>
		/// Nullable and not linked by any association. A query can compare it with PatientDbid or
		/// PatientPortalLinkedRecord.LinkedPatientRecordDbid only through a join it writes itself.
		/// </summary>
		[Column(Name = "LinkedPatientDBID"       , DataType = DataType.Int64), Nullable]
		public long?  LinkedPatientDbid  { get; set; } // bigint
	}

	/// <summary>
	/// BPACS Entity patient_rehydration_notification
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_rehydration_notification")]
	public class PatientRehydrationNotification
	{
		/// <summary>
		/// StudyDbid is the whole primary key, so there is at most one notification row per study.
		/// Study joins it to Study.StudyDbid, and Patient joins PatientDbid to Patient, which lists
		/// these rows as PatientRehydrationNotifications.
		/// </summary>
		[Column(Name = "study_dbid"              , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  StudyDbid  { get; set; } // bigint

		/// <summary>
		/// Not part of the key, so one patient can have rows for several studies, while each study
		/// appears at most once.
		/// </summary>
		[Column(Name = "patient_dbid"            , DataType = DataType.Int64), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// A NotNull bit. A row inserted without setting it is stored with false.
		/// </summary>
		[Column(Name = "ready_to_send"           , DataType = DataType.Boolean), NotNull]
		public bool  ReadyToSend  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_patient_rehydration_notif_patient_dbid backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient Patient { get; set; }

		/// <summary>
		/// FK_patient_rehydration_notif_study_dbid backreference
		/// </summary>
		[Association(ThisKey="StudyDbid", OtherKey="StudyDbid", CanBeNull=true)]
		public Study Study { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity patient_sms_destination
	/// </summary>
	[Table(Schema = "dbo", Name = "patient_sms_destination")]
	public class PatientSmsDestination
	{
		/// <summary>
		/// PatientDbid is the whole primary key. Patient.PatientSmsDestinations is declared as a
		/// collection, but the key allows at most one row per patient, and entity updates and
		/// deletes locate that row by PatientDbid alone.
		/// </summary>
		[Column(Name = "patientDBID"             , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  PatientDbid  { get; set; } // bigint

		/// <summary>
		/// Joined by the SmsDestinations navigation to SmsDestination.SmsDestinationDbid. Because
		/// it is not in the key, changing it on an update re-points the patient's single row.
		/// </summary>
		[Column(Name = "smsDestinationDBID"      , DataType = DataType.Int64), NotNull]
		public long  SmsDestinationDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_patient_sms_destinations_patient_patientDBID backreference
		/// </summary>
		[Association(ThisKey="PatientDbid", OtherKey="PatientDbid", CanBeNull=true)]
		public Patient Patient { get; set; }

		/// <summary>
		/// FK_patient_sms_destinations_sms_destinations_smsDestinationDBID backreference
		/// </summary>
		[Association(ThisKey="SmsDestinationDbid", OtherKey="SmsDestinationDbid", CanBeNull=true)]
		public SmsDestination SmsDestinations { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity peer_review
	/// </summary>
	[Table(Schema = "dbo", Name = "peer_review")]
	public class PeerReview
	{
		/// <summary>
		/// PeerReviewDbid is an Identity key. PeerReviewResult rows point back here through
		/// PeerReviewDbid and appear as PeerReviewResults.
		/// </summary>
		[Column(Name = "PeerReviewDBID"          , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PeerReviewDbid  { get; set; } // bigint Identity

		/// <summary>
		/// Key of the Report navigation, compared with StudyReport.Uid. Several reviews may carry
		/// the same ReportId, because it is not part of the key.
		/// </summary>
		[Column(Name = "reportID"                , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  ReportId  { get; set; } // varchar(64)

		/// <summary>
		/// Nullable link to PeerReviewScheme.PeerReviewSchemeDbid through the PeerReviewSchemes
		/// navigation, and the reverse of PeerReviewScheme.PeerReviews. While it is null the
		/// navigation is null and the review is missing from every scheme's PeerReviews list.
		/// </summary>
		[Column(Name = "ReviewResult"            , DataType = DataType.Int64)]
		public long?  ReviewResult  { get; set; } // bigint

		[Column(Name = "ReviewComments"          , DataType = DataType.NVarChar, Length = 256)]
		public string  ReviewComments  { get; set; } // nvarchar(256)

		/// <summary>
		/// Key of the Org navigation, compared with the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "isSigned"                , DataType = DataType.Boolean), NotNull]
		public bool  IsSigned  { get; set; } // bit

		/// <summary>
		/// UpdateDate and PeerReviewDate below are separate NotNull datetime2 columns. The mapping
		/// does not keep them in step.
		/// </summary>
		[Column(Name = "updateDate"              , DataType = DataType.DateTime2), NotNull]
		public DateTime  UpdateDate  { get; set; } // datetime2(7)

		/// <summary>
		/// Key of the Users navigation, compared with User.UserName.
		/// </summary>
		[Column(Name = "OwnedBy"                 , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  OwnedBy  { get; set; } // nvarchar(256)

		/// <summary>
		/// A NotNull tinyint, while ReporterAgreementStatus below is nullable, so a review can
		/// exist before the reporter has given any answer. The mapping names none of their values.
		/// </summary>
		[Column(Name = "PeerReviewerAgreementStatus", DataType = DataType.Byte), NotNull]
		public byte  PeerReviewerAgreementStatus  { get; set; } // tinyint

		[Column(Name = "ReporterAgreementStatus" , DataType = DataType.Byte)]
		public byte?  ReporterAgreementStatus  { get; set; } // tinyint

		[Column(Name = "PeerReviewDate"          , DataType = DataType.DateTime2), NotNull]
		public DateTime  PeerReviewDate  { get; set; } // datetime2(7)

		/// <summary>
		/// ReporterReply and ReporterAckDate are both nullable and independent of each other in the
		/// mapping.
		/// </summary>
		[Column(Name = "ReporterReply"           , DataType = DataType.NVarChar, Length = 256)]
		public string  ReporterReply  { get; set; } // nvarchar(256)

		[Column(Name = "ReporterAckDate"         , DataType = DataType.DateTime2)]
		public DateTime?  ReporterAckDate  { get; set; } // datetime2(7)

		/// <summary>
		/// The second review and arbitration each use a nullable trio of comments, status and date.
		/// All six may stay null for a review that never reaches those steps.
		/// </summary>
		[Column(Name = "SecondReviewComments"    , DataType = DataType.NVarChar, Length = 256)]
		public string  SecondReviewComments  { get; set; } // nvarchar(256)

		[Column(Name = "SecondReviewStatus"      , DataType = DataType.Byte)]
		public byte?  SecondReviewStatus  { get; set; } // tinyint

		[Column(Name = "SecondReviewDate"        , DataType = DataType.DateTime2)]
		public DateTime?  SecondReviewDate  { get; set; } // datetime2(7)

		/// <summary>
		/// A nullable tinyint whose values the mapping does not name.
		/// </summary>
		[Column(Name = "ArbitrationStatus"       , DataType = DataType.Byte)]
		public byte?  ArbitrationStatus  { get; set; } // tinyint

		[Column(Name = "ArbitrationComments"     , DataType = DataType.NVarChar, Length = 256)]
		public string  ArbitrationComments  { get; set; } // nvarchar(256)

		[Column(Name = "ArbitrationDate"         , DataType = DataType.DateTime2)]
		public DateTime?  ArbitrationDate  { get; set; } // datetime2(7)

		#region Associations

		/// <summary>
		/// FK_peer_review_peer_review_result_dbid backreference
		/// </summary>
		[Association(ThisKey="PeerReviewDbid", OtherKey="PeerReviewDbid")]
		public IEnumerable<PeerReviewResult> PeerReviewResults { get; set; }

		/// <summary>
		/// FK_peer_review_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_peer_review_peer_review_scheme backreference
		/// </summary>
		[Association(ThisKey="ReviewResult", OtherKey="PeerReviewSchemeDbid", CanBeNull=true)]
		public PeerReviewScheme PeerReviewSchemes { get; set; }

		/// <summary>
		/// FK_peer_review_study_report backreference
		/// </summary>
		[Association(ThisKey="ReportId", OtherKey="Uid", CanBeNull=true)]
		public StudyReport Report { get; set; }

		/// <summary>
		/// FK__peer_revi__Owned__761CB25E backreference
		/// </summary>
		[Association(ThisKey="OwnedBy", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity peer_review_result
	/// </summary>
	[Table(Schema = "dbo", Name = "peer_review_result")]
	public class PeerReviewResult
	{
		/// <summary>
		/// Dbid is an Identity key. PeerReviewDb, PeerReviewSchemeDb and Users join PeerReviewDbid,
		/// PeerReviewSchemeDbid and LastUpdatedBy to PeerReview, PeerReviewScheme and User
		/// respectively.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		/// <summary>
		/// Not part of the key, so one review can have many result rows, one for each scheme
		/// picked.
		/// </summary>
		[Column(Name = "PeerReviewDBID"          , DataType = DataType.Int64), NotNull]
		public long  PeerReviewDbid  { get; set; } // bigint

		/// <summary>
		/// Joined to PeerReviewScheme.PeerReviewSchemeDbid. This is a second route from reviews to
		/// schemes, separate from PeerReview.ReviewResult, which holds a single scheme id on the
		/// review itself.
		/// </summary>
		[Column(Name = "PeerReviewSchemeDBID"    , DataType = DataType.Int64), NotNull]
		public long  PeerReviewSchemeDbid  { get; set; } // bigint

		[Column(Name = "UpdateDate"              , DataType = DataType.DateTime2), NotNull]
		public DateTime  UpdateDate  { get; set; } // datetime2(7)

		/// <summary>
		/// Key of the Users navigation against User.UserName. It is NotNull, so each result names
		/// the user who last changed it.
		/// </summary>
		[Column(Name = "LastUpdatedBy"           , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  LastUpdatedBy  { get; set; } // nvarchar(256)

		#region Associations

		/// <summary>
		/// FK_peer_review_peer_review_result_dbid backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeDbid", OtherKey="PeerReviewSchemeDbid", CanBeNull=true)]
		public PeerReviewScheme PeerReviewSchemeDb { get; set; }

		/// <summary>
		/// FK_peer_review_result_peer_review backreference
		/// </summary>
		[Association(ThisKey="PeerReviewDbid", OtherKey="PeerReviewDbid", CanBeNull=true)]
		public PeerReview PeerReviewDb { get; set; }

		/// <summary>
		/// FK__peer_revi__LastU__7269210AE16A1EEF backreference
		/// </summary>
		[Association(ThisKey="LastUpdatedBy", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity peer_review_scheme
	/// </summary>
	[Table(Schema = "dbo", Name = "peer_review_scheme")]
	public class PeerReviewScheme
	{
		/// <summary>
		/// PeerReviewSchemeDbid is an Identity key. Its reverse navigations are PeerReviewResults,
		/// PeerReviews (through PeerReview.ReviewResult) and PeerReviewValidationRules.
		/// </summary>
		[Column(Name = "PeerReviewSchemeDBID"    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PeerReviewSchemeDbid  { get; set; } // bigint Identity

		[Column(Name = "Description"             , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  Description  { get; set; } // nvarchar(256)

		/// <summary>
		/// An int code kept apart from the Identity key. It is not part of the key, so the mapping
		/// does not make it unique.
		/// </summary>
		[Column(Name = "Code"                    , DataType = DataType.Int32), NotNull]
		public int  Code  { get; set; } // int

		/// <summary>
		/// A NotNull bit. A scheme created without setting it is stored as not hidden.
		/// </summary>
		[Column(Name = "isHiddenByDefault"       , DataType = DataType.Boolean), NotNull]
		public bool  IsHiddenByDefault  { get; set; } // bit

		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		/// <summary>
		/// A plain column. The mapping adds no ORDER BY, so a query that wants schemes in this
		/// order must sort on it explicitly.
		/// </summary>
		[Column(Name = "display_order"           , DataType = DataType.Int32), NotNull]
		public int  DisplayOrder  { get; set; } // int

		[Column(Name = "createdDate"             , DataType = DataType.DateTime2), NotNull]
		public DateTime  CreatedDate  { get; set; } // datetime2(7)

		[Column(Name = "CreatedBy"               , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  CreatedBy  { get; set; } // nvarchar(256)

		/// <summary>
		/// NotNull link to PeerReviewSchemeGroup.Dbid through PeerReviewSchemeGroupDb, so every
		/// scheme names a group.
		/// </summary>
		[Column(Name = "PeerReviewSchemeGroupDBID", DataType = DataType.Int64), NotNull]
		public long  PeerReviewSchemeGroupDbid  { get; set; } // bigint

		/// <summary>
		/// A NotNull tinyint compared, by name, with agreement statuses. The mapping does not name
		/// its values.
		/// </summary>
		[Column(Name = "triggerAgreementStatus"  , DataType = DataType.Byte), NotNull]
		public byte  TriggerAgreementStatus  { get; set; } // tinyint

		/// <summary>
		/// An archived scheme stays in the table. The associations carry no filter, so group and
		/// review navigations still return it.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_peer_review_peer_review_result_dbid backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeDbid", OtherKey="PeerReviewSchemeDbid")]
		public IEnumerable<PeerReviewResult> PeerReviewResults { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_PeerReviewScheme_Group backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeGroupDbid", OtherKey="Dbid", CanBeNull=true)]
		public PeerReviewSchemeGroup PeerReviewSchemeGroupDb { get; set; }

		/// <summary>
		/// FK_peer_review_schemeCreatedBy_users backreference
		/// </summary>
		[Association(ThisKey="CreatedBy", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_validation_rule_peer_review_scheme_dbid_triggered_validations backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeDbid", OtherKey="PeerReviewSchemeDbid")]
		public IEnumerable<PeerReviewValidationRule> PeerReviewValidationRules { get; set; }

		/// <summary>
		/// FK_peer_review_schemePRSID backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeDbid", OtherKey="ReviewResult")]
		public IEnumerable<PeerReview> PeerReviews { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity peer_review_scheme_group
	/// </summary>
	[Table(Schema = "dbo", Name = "peer_review_scheme_group")]
	public class PeerReviewSchemeGroup
	{
		/// <summary>
		/// Dbid is an Identity key. PeerReviewSchemes and PeerReviewValidationRules both collect
		/// rows whose PeerReviewSchemeGroupDbid equals it.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		/// <summary>
		/// Key of the Org navigation. It is compared with the Org member orgID, although this class
		/// spells its own column OrgId.
		/// </summary>
		[Column(Name = "OrgId"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "Name"                    , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  Name  { get; set; } // nvarchar(256)

		/// <summary>
		/// A nullable int whose values the mapping does not name.
		/// </summary>
		[Column(Name = "ControlType"             , DataType = DataType.Int32)]
		public int?  ControlType  { get; set; } // int

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_peer_review_scheme_PeerReviewScheme_Group backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="PeerReviewSchemeGroupDbid")]
		public IEnumerable<PeerReviewScheme> PeerReviewSchemes { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_validation_rule_PeerReviewScheme_Group backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="PeerReviewSchemeGroupDbid")]
		public IEnumerable<PeerReviewValidationRule> PeerReviewValidationRules { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_group_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity peer_review_scheme_validation_rule
	/// </summary>
	[Table(Schema = "dbo", Name = "peer_review_scheme_validation_rule")]
	public class PeerReviewValidationRule
	{
		/// <summary>
		/// Dbid is an Identity key. Each rule pairs one scheme with one group, through
		/// PeerReviewSchemeDb and PeerReviewSchemeGroupDb.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		/// <summary>
		/// Not part of the key, so the same scheme and group pair can appear in more than one rule
		/// row.
		/// </summary>
		[Column(Name = "PeerReviewSchemeDBID"    , DataType = DataType.Int64), NotNull]
		public long  PeerReviewSchemeDbid  { get; set; } // bigint

		[Column(Name = "PeerReviewSchemeGroupDBID", DataType = DataType.Int64), NotNull]
		public long  PeerReviewSchemeGroupDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_peer_review_scheme_validation_rule_PeerReviewScheme_Group backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeGroupDbid", OtherKey="Dbid", CanBeNull=true)]
		public PeerReviewSchemeGroup PeerReviewSchemeGroupDb { get; set; }

		/// <summary>
		/// FK_peer_review_scheme_validation_rule_peer_review_scheme_dbid_triggered_validations backreference
		/// </summary>
		[Association(ThisKey="PeerReviewSchemeDbid", OtherKey="PeerReviewSchemeDbid", CanBeNull=true)]
		public PeerReviewScheme PeerReviewSchemeDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity permissions_group
	/// </summary>
	[Table(Schema = "dbo", Name = "permissions_group")]
	public class PermissionsGroup
	{
		/// <summary>
		/// GroupUid is a Guid primary key without Identity, so the caller creates the value before
		/// insert. GroupPermissions and PermissionsGroupsUsers collect the rows carrying the same
		/// GroupUid.
		/// </summary>
		[Column(Name = "GroupUID"                , DataType = DataType.Guid), PrimaryKey(1)]
		public Guid  GroupUid  { get; set; } // uniqueidentifier

		/// <summary>
		/// Key of the Org navigation, compared with the Org member orgID.
		/// </summary>
		[Column(Name = "OrgId"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		/// <summary>
		/// A tinyint whose values the mapping does not name.
		/// </summary>
		[Column(Name = "Type"                    , DataType = DataType.Byte), NotNull]
		public byte  Type  { get; set; } // tinyint

		/// <summary>
		/// Order and ImplicitOrder are two separate ordering columns, an int and a bigint. The
		/// mapping applies neither one, so queries must sort on whichever they need.
		/// </summary>
		[Column(Name = "Order"                   , DataType = DataType.Int32), NotNull]
		public int  Order  { get; set; } // int

		[Column(Name = "ImplicitOrder"           , DataType = DataType.Int64), NotNull]
		public long  ImplicitOrder  { get; set; } // bigint

		[Column(Name = "IsArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		[Column(Name = "Name"                    , DataType = DataType.NVarChar, Length = 256)]
		public string  Name  { get; set; } // nvarchar(256)

		/// <summary>
		/// Nullable text, kept beside Name. No association in this class uses it.
		/// </summary>
		[Column(Name = "RoleName"                , DataType = DataType.NVarChar, Length = 50)]
		public string  RoleName  { get; set; } // nvarchar(50)

		/// <summary>
		/// IsUserGroup is NotNull while LinkedUserName below is nullable. The mapping does not make
		/// one depend on the other.
		/// </summary>
		[Column(Name = "isUserGroup"             , DataType = DataType.Boolean), NotNull]
		public bool  IsUserGroup  { get; set; } // bit

		/// <summary>
		/// Key of UsersLinkedUserName, compared with User.UserName. A null here leaves the
		/// navigation null through the left join.
		/// </summary>
		[Column(Name = "LinkedUserName"          , DataType = DataType.NVarChar, Length = 256)]
		public string  LinkedUserName  { get; set; } // nvarchar(256)

		#region Associations

		/// <summary>
		/// FK__GroupPerm__Group__0C49E71B backreference
		/// </summary>
		[Association(ThisKey="GroupUid", OtherKey="GroupUid")]
		public IEnumerable<GroupPermission> GroupPermissions { get; set; }

		/// <summary>
		/// FK__Permissio__Group__0F266266 backreference
		/// </summary>
		[Association(ThisKey="GroupUid", OtherKey="GroupUid")]
		public IEnumerable<PermissionsGroupsUser> PermissionsGroupsUsers { get; set; }

		/// <summary>
		/// permissions_group_org_fk backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// permissions_group_user_fk backreference
		/// </summary>
		[Association(ThisKey="LinkedUserName", OtherKey="UserName", CanBeNull=true)]
		public User UsersLinkedUserName { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity permissions_groups_users
	/// </summary>
	[Table(Schema = "dbo", Name = "permissions_groups_users")]
	public class PermissionsGroupsUser
	{
		/// <summary>
		/// GroupUid and UserName together form the primary key, so a user appears in a group at
		/// most once. Entity updates and deletes need both values to find the row.
		/// </summary>
		[Column(Name = "GroupUID"                , DataType = DataType.Guid), PrimaryKey(1), NotNull]
		public Guid  GroupUid  { get; set; } // uniqueidentifier

		/// <summary>
		/// Key part 2, and also the key of the Users navigation against User.UserName, so a
		/// membership row resolves to its user without an extra column.
		/// </summary>
		[Column(Name = "UserName"                , DataType = DataType.NVarChar, Length = 256), PrimaryKey(2), NotNull]
		public string  UserName  { get; set; } // nvarchar(256)


		#region Associations

		/// <summary>
		/// FK__Permissio__Group__0F266266 backreference
		/// </summary>
		[Association(ThisKey="GroupUid", OtherKey="GroupUid", CanBeNull=true)]
		public PermissionsGroup PermissionsGroups { get; set; }

		/// <summary>
		/// FK__Permissio__UserI__10193122 backreference
		/// </summary>
		[Association(ThisKey="UserName", OtherKey="UserName", CanBeNull=true)]
		public User Users { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity post_processing_job
	/// </summary>
	[Table(Schema = "dbo", Name = "post_processing_job", IsColumnAttributeRequired=false)]
	public class PostProcessingJob
	{
		/// <summary>
		/// Identity key: the database generates Dbid on insert.
		/// Because IsColumnAttributeRequired is false, any public property added to this class is
		/// also mapped as a column.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		/// <summary>
		/// NotNull name of up to 256 characters. Nothing in the mapping makes it unique.
		/// </summary>
		[Column(Name = "name"                    , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  Name  { get; set; } // nvarchar(256)

		/// <summary>
		/// An int status whose values the mapping does not name.
		/// </summary>
		[Column(Name = "entity_status"           , DataType = DataType.Int32), NotNull]
		public int  EntityStatus  { get; set; } // int

		/// <summary>
		/// ReceivedDateTime and UpdateDateTime are NotNull datetime2 columns, while the begin and
		/// end times below are nullable and stay null until set.
		/// </summary>
		[Column(Name = "received_date_time"      , DataType = DataType.DateTime2), NotNull]
		public DateTime  ReceivedDateTime  { get; set; } // datetime2(7)

		[Column(Name = "update_date_time"        , DataType = DataType.DateTime2), NotNull]
		public DateTime  UpdateDateTime  { get; set; } // datetime2(7)

		/// <summary>
		/// A NotNull Guid that is not part of the key. Rows are addressed by Dbid, so two jobs may
		/// share a Guid unless the table forbids it.
		/// </summary>
		[Column(Name = "GUID"                    , DataType = DataType.Guid), NotNull]
		public Guid  Guid  { get; set; } // uniqueidentifier

		/// <summary>
		/// The property name BegDateTime differs from the column name begin_date_time. LINQ queries
		/// use the property name, and linq2db turns it into the column name in the SQL.
		/// </summary>
		[Column(Name = "begin_date_time"         , DataType = DataType.DateTime2)]
		public DateTime?  BegDateTime  { get; set; } // datetime2(7)

		[Column(Name = "end_date_time"           , DataType = DataType.DateTime2)]
		public DateTime?  EndDateTime  { get; set; } // datetime2(7)

		/// <summary>
		/// Explicitly Nullable, and unlike most OrgId columns here it has no Org navigation.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), Nullable]
		public string  OrgId  { get; set; } // varchar(64)

		/// <summary>
		/// Optional text of up to 256 characters, with no key or association on it.
		/// </summary>
		[Column(Name = "job_key"                 , DataType = DataType.NVarChar, Length = 256)]
		public string  JobKey  { get; set; } // nvarchar(256)

		#region Associations

		/// <summary>
		/// FK_job_data_job_dbid backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="JobDbid")]
		public IEnumerable<PostProcessingJobDatum> PostProcessingJobData { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity post_processing_job_data
	/// </summary>
	[Table(Schema = "dbo", Name = "post_processing_job_data")]
	public class PostProcessingJobDatum
	{
		/// <summary>
		/// Dbid is an Identity key. JobDb joins JobDbid to PostProcessingJob.Dbid, the reverse of
		/// PostProcessingJob.PostProcessingJobData, and StudyDb joins StudyDbid to Study.StudyDbid.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		/// <summary>
		/// Not part of the key, so one job can carry many data rows, for example one per study.
		/// </summary>
		[Column(Name = "job_dbid"                , DataType = DataType.Int64), NotNull]
		public long  JobDbid  { get; set; } // bigint

		/// <summary>
		/// NotNull, so every data row names a study, resolved through StudyDb.
		/// </summary>
		[Column(Name = "study_dbid"              , DataType = DataType.Int64), NotNull]
		public long  StudyDbid  { get; set; } // bigint

		/// <summary>
		/// A varbinary(max) column that may be null. The mapping only stores the bytes and does not
		/// compress or expand them.
		/// </summary>
		[Column(Name = "compressed_job_info"     , DataType = DataType.VarBinary, Length = 2147483647), Nullable]
		public byte[]  CompressedJobInfo  { get; set; } // varbinary(2147483647)

		#region Associations

		/// <summary>
		/// FK_job_data_job_dbid backreference
		/// </summary>
		[Association(ThisKey="JobDbid", OtherKey="Dbid", CanBeNull=true)]
		public PostProcessingJob JobDb { get; set; }

		/// <summary>
		/// FK_job_data_study_dbid backreference
		/// </summary>
		[Association(ThisKey="StudyDbid", OtherKey="StudyDbid", CanBeNull=true)]
		public Study StudyDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity pp_additional_reg_field
	/// </summary>
	[Table(Schema = "dbo", Name = "pp_additional_reg_field")]
	public class PpAdditionalRegField
	{
		/// <summary>
		/// OrgId and AdditionalRegField form the primary key, so each organisation lists a given
		/// field at most once. Org joins OrgId to the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), PrimaryKey(1), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		/// <summary>
		/// A smallint whose values the mapping does not name.
		/// </summary>
		[Column(Name = "Additional_Reg_Field"    , DataType = DataType.Int16), PrimaryKey(2), NotNull]
		public short  AdditionalRegField  { get; set; } // smallint

		/// <summary>
		/// A NotNull bit. A row inserted without setting it is stored with false.
		/// </summary>
		[Column(Name = "Mandatory"               , DataType = DataType.Boolean), NotNull]
		public bool  Mandatory  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_pp_additional_reg_field_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity preparation
	/// </summary>
	[Table(Schema = "dbo", Name = "preparation")]
	public class Preparation
	{
		/// <summary>
		/// PreparationDbid is an Identity key. AppointmentPreparations and ProcedurePreparations
		/// collect the link rows that carry it.
		/// </summary>
		[Column(Name = "PreparationDBID"         , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  PreparationDbid  { get; set; } // bigint Identity

		/// <summary>
		/// Key of the Org navigation against the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		[Column(Name = "Name"                    , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Name  { get; set; } // nvarchar(128)

		/// <summary>
		/// An archived preparation stays in the table, and both link collections still return it.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Optional text of up to 1024 characters, while Name above is NotNull.
		/// </summary>
		[Column(Name = "Description"             , DataType = DataType.NVarChar, Length = 1024)]
		public string  Description  { get; set; } // nvarchar(1024)

		#region Associations

		/// <summary>
		/// FK_Appointment_Preparation_PreparationDbid backreference
		/// </summary>
		[Association(ThisKey="PreparationDbid", OtherKey="PreparationDbid")]
		public IEnumerable<AppointmentPreparation> AppointmentPreparations { get; set; }

		/// <summary>
		/// FK_Preparation_Org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_Procedure_Preparation_PreparationDbid backreference
		/// </summary>
		[Association(ThisKey="PreparationDbid", OtherKey="PreparationDbid")]
		public IEnumerable<ProcedurePreparation> ProcedurePreparations { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity galmeren_series_info
	/// </summary>
	[Table(Schema = "dbo", Name = "galmeren_series_info")]
	public class GalmeRenSeriesInfo
	{
		/// <summary>
		/// SeriesUid is both the Identity primary key and the key of the Series navigation, which
		/// compares it with Series.Uid. A row finds its series only when the generated value equals
		/// that Uid.
		/// </summary>
		[Column(Name = "seriesUID"               , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  SeriesUid  { get; set; } // bigint Identity

		/// <summary>
		/// A nullable tinyint, so 0 to 255 or null. The mapping does not name its values.
		/// </summary>
		[Column(Name = "Quality"                 , DataType = DataType.Byte)]
		public byte?  Quality  { get; set; } // tinyint

		/// <summary>
		/// Nullable text of up to 256 characters.
		/// </summary>
		[Column(Name = "label"                   , DataType = DataType.NVarChar, Length = 256)]
		public string  Label  { get; set; } // nvarchar(256)

		#region Associations

		/// <summary>
		/// FK__galmeren__serie__34F34DBF backreference
		/// </summary>
		[Association(ThisKey="SeriesUid", OtherKey="Uid", CanBeNull=true)]
		public Series Series { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity galmeren_user_slot_site_permissions
	/// </summary>
	[Table(Schema = "dbo", Name = "galmeren_user_slot_site_permissions")]
	public class GalmeRenUserSlotSitePermission
	{
		/// <summary>
		/// Pid is an Identity key. Site joins SiteId to Site.SiteId and UserSlotDb joins
		/// UserSlotDbid to UserSlot.UserSlotDbid.
		/// </summary>
		[Column(Name = "PID"                     , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Pid  { get; set; } // bigint Identity

		/// <summary>
		/// A NotNull int stored as given. The mapping does not interpret it.
		/// </summary>
		[Column(Name = "Permissions"             , DataType = DataType.Int32), NotNull]
		public int  Permissions  { get; set; } // int

		/// <summary>
		/// Not part of the key, so the same site and user-slot pair can appear in several rows.
		/// </summary>
		[Column(Name = "SiteID"                  , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  SiteId  { get; set; } // varchar(64)

		[Column(Name = "userSlotDBID"            , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  UserSlotDbid  { get; set; } // varchar(64)

		#region Associations

		/// <summary>
		/// FK_Site_GalmeRen_User_Slot_Permissions_siteId backreference
		/// </summary>
		[Association(ThisKey="SiteId", OtherKey="SiteId", CanBeNull=true)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_GalmeRen_User_Slot_Site_Permissions_userSlotDBID backreference
		/// </summary>
		[Association(ThisKey="UserSlotDbid", OtherKey="UserSlotDbid", CanBeNull=true)]
		public UserSlot UserSlotDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity procedure
	/// </summary>
	[Table(Schema = "dbo", Name = "procedure")]
	public class Procedure
	{
		/// <summary>
		/// ProcedureDbid is an Identity key. Exams, ProcedurePreparations, ProcedureResources,
		/// ProcedureSafetyQuestions and ProcedureSpecialities each collect rows whose ProcedureDbid
		/// equals it.
		/// </summary>
		[Column(Name = "procedureDBID"           , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  ProcedureDbid  { get; set; } // bigint Identity

		/// <summary>
		/// Key of the Org navigation against the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		/// <summary>
		/// A 1024-character NotNull identifier separate from the Identity key. The mapping does not
		/// make it unique.
		/// </summary>
		[Column(Name = "procedureID"             , DataType = DataType.NVarChar, Length = 1024), NotNull]
		public string  ProcedureId  { get; set; } // nvarchar(1024)

		[Column(Name = "name"                    , DataType = DataType.NVarChar, Length = 512), NotNull]
		public string  Name  { get; set; } // nvarchar(512)

		/// <summary>
		/// Key of the Modalities navigation against Modality.Code. ResourceModality.Modality has
		/// the same width and target.
		/// </summary>
		[Column(Name = "modality"                , DataType = DataType.NVarChar, Length = 16), NotNull]
		public string  Modality  { get; set; } // nvarchar(16)

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Nullable, and held as text of up to 16 characters, so its format is not checked.
		/// </summary>
		[Column(Name = "icd_10_code"             , DataType = DataType.NVarChar, Length = 16)]
		public string  Icd10Code  { get; set; } // nvarchar(16)

		/// <summary>
		/// Nullable and kept per procedure, while ProcedureResource.Duration is NotNull and kept
		/// per procedure and resource pair. The mapping does not state the unit of either.
		/// </summary>
		[Column(Name = "defaultDuration"         , DataType = DataType.Int32)]
		public int?  DefaultDuration  { get; set; } // int

		/// <summary>
		/// A NotNull float mapped to double. A new procedure that does not set it is stored with 0.
		/// </summary>
		[Column(Name = "average_report_write_time", DataType = DataType.Double), NotNull]
		public double  AverageReportWriteTime  { get; set; } // float

		/// <summary>
		/// A tinyint, so at most 255.
		/// </summary>
		[Column(Name = "numberOfBodyParts"       , DataType = DataType.Byte), NotNull]
		public byte  NumberOfBodyParts  { get; set; } // tinyint

		[Column(Name = "TimeCreated"             , DataType = DataType.DateTime2)]
		public DateTime?  TimeCreated  { get; set; } // datetime2(7)

		/// <summary>
		/// A nullable decimal whose type comment reads decimal(16, 2), so two digits after the
		/// point are kept.
		/// </summary>
		[Column(Name = "price"                   , DataType = DataType.Decimal, Length = 17), Nullable]
		public decimal?  Price  { get; set; } // decimal(16, 2)

		/// <summary>
		/// Optional text of up to 64 characters.
		/// </summary>
		[Column(Name = "billingCode"             , DataType = DataType.NVarChar, Length = 64), Nullable]
		public string  BillingCode  { get; set; } // nvarchar(64)

		#region Associations

		/// <summary>
		/// FK_exam_procedureDBID backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid")]
		public IEnumerable<Exam> Exams { get; set; }

		/// <summary>
		/// FK_Procedure_Preparation_ProcedureDbid backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid")]
		public IEnumerable<ProcedurePreparation> ProcedurePreparations { get; set; }

		/// <summary>
		/// FK_procedure_resource_procedureDBID backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid")]
		public IEnumerable<ProcedureResource> ProcedureResources { get; set; }

		/// <summary>
		/// FK_Procedure_SafetyQuestion_ProcedureDbid backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid")]
		public IEnumerable<ProcedureSafetyQuestion> ProcedureSafetyQuestions { get; set; }

		/// <summary>
		/// FK_procedure_Specialty_procedureDBID backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid")]
		public IEnumerable<ProcedureSpeciality> ProcedureSpecialities { get; set; }

		/// <summary>
		/// FK_procedure_modality backreference
		/// </summary>
		[Association(ThisKey="Modality", OtherKey="Code", CanBeNull=true)]
		public Modality Modalities { get; set; }

		/// <summary>
		/// FK_procedure_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity procedure_preparation
	/// </summary>
	[Table(Schema = "dbo", Name = "procedure_preparation")]
	public class ProcedurePreparation
	{
		/// <summary>
		/// ProcedureDbid and PreparationDbid form the primary key, so a preparation is linked to a
		/// procedure at most once. Preparations and Procedures resolve the two ends of the link.
		/// </summary>
		[Column(Name = "ProcedureDBID"           , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  ProcedureDbid  { get; set; } // bigint

		/// <summary>
		/// Key part 2. Entity updates and deletes need both key values to find the link row.
		/// </summary>
		[Column(Name = "PreparationDBID"         , DataType = DataType.Int64), PrimaryKey(2), NotNull]
		public long  PreparationDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_Procedure_Preparation_PreparationDbid backreference
		/// </summary>
		[Association(ThisKey="PreparationDbid", OtherKey="PreparationDbid", CanBeNull=true)]
		public Preparation Preparations { get; set; }

		/// <summary>
		/// FK_Procedure_Preparation_ProcedureDbid backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid", CanBeNull=true)]
		public Procedure Procedures { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity procedure_resource
	/// </summary>
	[Table(Schema = "dbo", Name = "procedure_resource")]
	public class ProcedureResource
	{
		/// <summary>
		/// ProcedureDbid and ResourceDbid form the primary key, so each procedure and resource pair
		/// has one row with its own Duration.
		/// </summary>
		[Column(Name = "procedureDBID"           , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  ProcedureDbid  { get; set; } // bigint

		[Column(Name = "resourceDBID"            , DataType = DataType.Int64), PrimaryKey(2), NotNull]
		public long  ResourceDbid  { get; set; } // bigint

		/// <summary>
		/// A NotNull int kept per pair. It is separate from the nullable Procedure.DefaultDuration.
		/// </summary>
		[Column(Name = "Duration"                , DataType = DataType.Int32), NotNull]
		public int  Duration  { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_procedure_resource_procedureDBID backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid", CanBeNull=true)]
		public Procedure Procedures { get; set; }

		/// <summary>
		/// FK_procedure_resource_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid", CanBeNull=true)]
		public Resource Resources { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity procedure_safety_question
	/// </summary>
	[Table(Schema = "dbo", Name = "procedure_safety_question")]
	public class ProcedureSafetyQuestion
	{
		/// <summary>
		/// ProcedureDbid and SafetyQuestionDbid form the primary key, so a question is attached to
		/// a procedure at most once. Procedures and SafetyQuestions resolve the two ends.
		/// </summary>
		[Column(Name = "ProcedureDBID"           , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  ProcedureDbid  { get; set; } // bigint

		[Column(Name = "SafetyQuestionDBID"      , DataType = DataType.Int64), PrimaryKey(2), NotNull]
		public long  SafetyQuestionDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_Procedure_SafetyQuestion_ProcedureDbid backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid", CanBeNull=true)]
		public Procedure Procedures { get; set; }

		/// <summary>
		/// FK_Procedure_SafetyQuestion_SafetyQuestionDbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionDbid", OtherKey="SafetyQuestionDbid", CanBeNull=true)]
		public SafetyQuestion SafetyQuestions { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity procedure_specialty
	/// </summary>
	[Table(Schema = "dbo", Name = "procedure_specialty")]
	public class ProcedureSpeciality
	{
		/// <summary>
		/// Dbid is the primary key without Identity, so the caller supplies it. ProcedureDb and
		/// SpecialityDb resolve the procedure and the RadSpecialtyType.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1)]
		public long  Dbid  { get; set; } // bigint

		[Column(Name = "procedureDBID"           , DataType = DataType.Int64), NotNull]
		public long  ProcedureDbid  { get; set; } // bigint

		/// <summary>
		/// The property SpecialityDbid maps to the column specialtyDBID. SpecialityDb compares it
		/// with RadSpecialtyType.Dbid, and RadSpecialtyType.ProcedureSpecialities is the reverse
		/// side.
		/// </summary>
		[Column(Name = "specialtyDBID"           , DataType = DataType.Int64), NotNull]
		public long  SpecialityDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_procedure_Specialty_procedureDBID backreference
		/// </summary>
		[Association(ThisKey="ProcedureDbid", OtherKey="ProcedureDbid", CanBeNull=true)]
		public Procedure ProcedureDb { get; set; }

		/// <summary>
		/// FK_procedure_Specialty_radSpecialtyTypeDBID backreference
		/// </summary>
		[Association(ThisKey="SpecialityDbid", OtherKey="Dbid", CanBeNull=true)]
		public RadSpecialtyType SpecialityDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity radpair_dictated_audio
	/// </summary>
	[Table(Schema = "dbo", Name = "radpair_dictated_audio")]
	public class RadpairDictatedAudio
	{
		/// <summary>
		/// Uid is an Identity key and also marked SkipOnInsert, so it is never sent on insert and
		/// the database generates it. Org, Report, StudyDb and RecordedByUser resolve OrgId,
		/// ReportId, StudyDbid and RecordedByUserId.
		/// </summary>
		[Column(Name = "uid", DataType = DataType.Int64, SkipOnInsert = true),PrimaryKey(1),Identity]
		public long  Uid  { get; set; } // bigint

		/// <summary>
		/// OrgId, StudyDbid, ReportId and the strings after them up to RecordedByUserId are the
		/// columns an insert writes. Every later column is skipped on insert.
		/// </summary>
		[Column(Name = "orgID", DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "studyDBID", DataType = DataType.Int64), NotNull]
		public long  StudyDbid  { get; set; } // bigint

		/// <summary>
		/// Key of the Report navigation against StudyReport.Uid.
		/// </summary>
		[Column(Name = "reportID", DataType = DataType.VarChar, Length = 64), NotNull]
		public string  ReportId  { get; set; } // varchar(64)

		[Column(Name = "radpair_report_id", DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  RadpairReportId  { get; set; } // nvarchar(128)

		[Column(Name = "anonymized_mrn", DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  AnonymizedMrn  { get; set; } // nvarchar(128)

		/// <summary>
		/// A NotNull smallint whose values the mapping does not name.
		/// </summary>
		[Column(Name = "radpair_environment", DataType = DataType.Int16), NotNull]
		public short  RadpairEnvironment  { get; set; } // smallint

		/// <summary>
		/// Key of RecordedByUser, compared with User.UserName.
		/// </summary>
		[Column(Name = "recorded_by_user_id", DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  RecordedByUserId  { get; set; } // nvarchar(128)

		/// <summary>
		/// SkipOnInsert means any value set here before Insert is not written; only an update
		/// stores it. The same holds for StoragePath, MimeType, FileExtension, SizeBytes and
		/// DateCreated.
		/// </summary>
		[Column(Name = "file_id", DataType = DataType.NVarChar, Length = 128, SkipOnInsert = true)]
		public string  FileId  { get; set; } // nvarchar(128)

		[Column(Name = "storage_path", DataType = DataType.NVarChar, Length = 512, SkipOnInsert = true)]
		public string  StoragePath  { get; set; } // nvarchar(512)

		[Column(Name = "mime_type", DataType = DataType.NVarChar, Length = 128, SkipOnInsert = true)]
		public string  MimeType  { get; set; } // nvarchar(128)

		[Column(Name = "file_extension", DataType = DataType.NVarChar, Length = 16, SkipOnInsert = true)]
		public string  FileExtension  { get; set; } // nvarchar(16)

		/// <summary>
		/// A non-nullable long that is skipped on insert. An inserted object keeps whatever it held
		/// in memory until the row is read back.
		/// </summary>
		[Column(Name = "size_bytes", DataType = DataType.Int64, SkipOnInsert = true)]
		public long  SizeBytes  { get; set; } // bigint

		/// <summary>
		/// NotNull yet skipped on insert, so an insert succeeds only when the table supplies this
		/// value itself.
		/// </summary>
		[Column(Name = "date_created", DataType = DataType.DateTime2, SkipOnInsert = true), NotNull]
		public DateTime  DateCreated  { get; set; } // datetime2(7)

		#region Associations

		/// <summary>
		/// FK_radpair_dictated_audio_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_radpair_dictated_audio_study_report backreference
		/// </summary>
		[Association(ThisKey="ReportId", OtherKey="Uid", CanBeNull=true)]
		public StudyReport Report { get; set; }

		/// <summary>
		/// FK_radpair_dictated_audio_study backreference
		/// </summary>
		[Association(ThisKey="StudyDbid", OtherKey="StudyDbid", CanBeNull=true)]
		public Study StudyDb { get; set; }

		/// <summary>
		/// FK_radpair_dictated_audio_user backreference
		/// </summary>
		[Association(ThisKey="RecordedByUserId", OtherKey="UserName", CanBeNull=true)]
		public User RecordedByUser { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity rad_specialty_type
	/// </summary>
	[Table(Schema = "dbo", Name = "rad_specialty_type")]
	public class RadSpecialtyType
	{
		/// <summary>
		/// Dbid is an Identity key. ExamSpecialities, ProcedureSpecialities and
		/// UserSlotRadSpecialtyTypes match it against SpecialityDbid, while the two settings
		/// collections match it against RadSpecialtyTypeDbid.
		/// </summary>
		[Column(Name = "dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		[Column(Name = "specialty"               , DataType = DataType.NVarChar, Length = 256), NotNull]
		public string  Specialty  { get; set; } // nvarchar(256)

		/// <summary>
		/// Key of the Org navigation against the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Nullable text of up to 10 characters, separate from the NotNull Specialty name.
		/// </summary>
		[Column(Name = "code"                    , DataType = DataType.NVarChar, Length = 10)]
		public string  Code  { get; set; } // nvarchar(10)

		#region Associations

		/// <summary>
		/// FK_exam_specialty_radSpecialtyTypeDBID backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="SpecialityDbid")]
		public IEnumerable<ExamSpeciality> ExamSpecialities { get; set; }

		/// <summary>
		/// FK_ModalityPrSetting_RadSpecialtyType backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="RadSpecialtyTypeDbid")]
		public IEnumerable<ModalityPeerReviewSpecialtySetting> ModalityPeerReviewSpecialtySettings { get; set; }

		/// <summary>
		/// FK_procedure_Specialty_radSpecialtyTypeDBID backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="SpecialityDbid")]
		public IEnumerable<ProcedureSpeciality> ProcedureSpecialities { get; set; }

		/// <summary>
		/// FK_rad_specialty_type_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_userPrSetting_RadSpecialtyType backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="RadSpecialtyTypeDbid")]
		public IEnumerable<UserPrSpecialtySetting> UserPrSpecialtySettings { get; set; }

		/// <summary>
		/// FK_usersSlotSpecialty_radSpecialtyTypeDBID backreference
		/// </summary>
		[Association(ThisKey="Dbid", OtherKey="SpecialityDbid")]
		public IEnumerable<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity reasons_for_report
	/// </summary>
	[Table(Schema = "dbo", Name = "reasons_for_report")]
	public class ReasonsForReport
	{
		/// <summary>
		/// ReasonDbid is an Identity key. The only navigation is Org, through OrgId.
		/// </summary>
		[Column(Name = "ReasonDBID"              , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  ReasonDbid  { get; set; } // bigint Identity

		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Status and Reason are both nullable text of up to 128 characters, with no lookup behind
		/// them in this mapping.
		/// </summary>
		[Column(Name = "Status"                  , DataType = DataType.NVarChar, Length = 128)]
		public string  Status  { get; set; } // nvarchar(128)

		[Column(Name = "Reason"                  , DataType = DataType.NVarChar, Length = 128)]
		public string  Reason  { get; set; } // nvarchar(128)

		#region Associations

		/// <summary>
		/// FK_reasons_for_report_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity reject_assign_reason
	/// </summary>
	[Table(Schema = "dbo", Name = "reject_assign_reason")]
	public class RejectAssignReason
	{
		/// <summary>
		/// ReasonDbid is an Identity key. RejectedStudyReportingAudit rows point back to it and
		/// appear as RejectedStudyReportingAudits.
		/// </summary>
		[Column(Name = "ReasonDBID"              , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  ReasonDbid  { get; set; } // bigint Identity

		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Code and Description are nullable, and nothing in the mapping makes Code unique.
		/// </summary>
		[Column(Name = "Code"                    , DataType = DataType.NVarChar, Length = 128)]
		public string  Code  { get; set; } // nvarchar(128)

		[Column(Name = "Description"             , DataType = DataType.NVarChar, Length = 128)]
		public string  Description  { get; set; } // nvarchar(128)

		/// <summary>
		/// IsDetailsMandatory and the three flags after it are NotNull bits, so a reason created
		/// without setting them is stored with all four false.
		/// </summary>
		[Column(Name = "IsDetailsMandatory"      , DataType = DataType.Boolean), NotNull]
		public bool  IsDetailsMandatory  { get; set; } // bit

		[Column(Name = "IsReportingBlocked"      , DataType = DataType.Boolean), NotNull]
		public bool  IsReportingBlocked  { get; set; } // bit

		[Column(Name = "EnabledForReportingPhys" , DataType = DataType.Boolean), NotNull]
		public bool  EnabledForReportingPhys  { get; set; } // bit

		[Column(Name = "EnabledForOrgAdmin"      , DataType = DataType.Boolean), NotNull]
		public bool  EnabledForOrgAdmin  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_reject_assign_reason_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_Rejected_Study_Reporting_Audit_reason backreference
		/// </summary>
		[Association(ThisKey="ReasonDbid", OtherKey="ReasonDbid")]
		public IEnumerable<RejectedStudyReportingAudit> RejectedStudyReportingAudits { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity rejected_study_reporting_audit
	/// </summary>
	[Table(Schema = "dbo", Name = "rejected_study_reporting_audit")]
	public class RejectedStudyReportingAudit
	{
		/// <summary>
		/// RejectedStudyReportingAuditDbid is an Identity key. Three navigations resolve the study,
		/// the reason and the user slot behind each entry.
		/// </summary>
		[Column(Name = "RejectedStudyReportingAuditDBID", DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  RejectedStudyReportingAuditDbid  { get; set; } // bigint Identity

		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		/// <summary>
		/// StudyOuid together with OrgId forms the two-part key of the OrgStudyOuid navigation,
		/// paired in order with Uid and OrgId. A row with StudyOuid "S" and OrgId "A" matches only
		/// the OrgStudyOuid row whose Uid is "S" and whose OrgId is "A".
		/// </summary>
		[Column(Name = "StudyOuid"               , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  StudyOuid  { get; set; } // char(64)

		/// <summary>
		/// A NotNull datetime2. An entry created without setting it is stored with
		/// DateTime.MinValue.
		/// </summary>
		[Column(Name = "EventTime"               , DataType = DataType.DateTime2), NotNull]
		public DateTime  EventTime  { get; set; } // datetime2(7)

		/// <summary>
		/// NotNull link to RejectAssignReason.ReasonDbid through ReasonDb, so every entry names a
		/// reason.
		/// </summary>
		[Column(Name = "ReasonDBID"              , DataType = DataType.Int64), NotNull]
		public long  ReasonDbid  { get; set; } // bigint

		/// <summary>
		/// Key of UsersSlotDb, compared with UserSlot.UserSlotDbid.
		/// </summary>
		[Column(Name = "UsersSlotDBID"           , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  UsersSlotDbid  { get; set; } // char(64)

		/// <summary>
		/// Details is explicitly Nullable, and RejectionType below is a nullable tinyint whose
		/// values the mapping does not name.
		/// </summary>
		[Column(Name = "Details"                 , DataType = DataType.NVarChar, Length = 1024), Nullable]
		public string  Details  { get; set; } // nvarchar(1024)

		[Column(Name = "RejectionType"           , DataType = DataType.Byte), Nullable]
		public byte?  RejectionType  { get; set; } // tinyint

		#region Associations

		/// <summary>
		/// FK_Rejected_Study_ReportingAudit_StudyOUID_OrgID_StudyOuidOrgID backreference
		/// </summary>
		[Association(ThisKey="StudyOuid, OrgId", OtherKey="Uid, OrgId", CanBeNull=true)]
		public OrgStudyOuid OrgStudyOuid { get; set; }

		/// <summary>
		/// FK_Rejected_Study_Reporting_Audit_reason backreference
		/// </summary>
		[Association(ThisKey="ReasonDbid", OtherKey="ReasonDbid", CanBeNull=true)]
		public RejectAssignReason ReasonDb { get; set; }

		/// <summary>
		/// FK_Rejected_Study_Reporting_Audit_usersSlot backreference
		/// </summary>
		[Association(ThisKey="UsersSlotDbid", OtherKey="UserSlotDbid", CanBeNull=true)]
		public UserSlot UsersSlotDb { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity report_send_audit
	/// </summary>
	[Table(Schema = "dbo", Name = "report_send_audit")]
	public class ReportSendAudit
	{
		/// <summary>
		/// Dbid is an Identity key. Report joins ReportId to StudyReport.Uid, and several audit
		/// rows may share a report.
		/// </summary>
		[Column(Name = "Dbid"                    , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  Dbid  { get; set; } // bigint Identity

		[Column(Name = "ReportId"                , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  ReportId  { get; set; } // varchar(64)

		[Column(Name = "SendTime"                , DataType = DataType.DateTime2), NotNull]
		public DateTime  SendTime  { get; set; } // datetime2(7)

		/// <summary>
		/// AckCode is a NotNull tinyint with unnamed values. WasSent below records separately
		/// whether the send took place.
		/// </summary>
		[Column(Name = "AckCode"                 , DataType = DataType.Byte), NotNull]
		public byte  AckCode  { get; set; } // tinyint

		[Column(Name = "WasSent"                 , DataType = DataType.Boolean), NotNull]
		public bool  WasSent  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_report_send_audit_reportID backreference
		/// </summary>
		[Association(ThisKey="ReportId", OtherKey="Uid", CanBeNull=true)]
		public StudyReport Report { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity resource
	/// </summary>
	[Table(Schema = "dbo", Name = "resource")]
	public class Resource
	{
		/// <summary>
		/// ResourceDbid is an Identity key. ParentResourceDb and Resources make the table a tree:
		/// Resources lists the rows whose ParentResourceDbid equals this ResourceDbid.
		/// </summary>
		[Column(Name = "resourceDBID"            , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  ResourceDbid  { get; set; } // bigint Identity

		/// <summary>
		/// OrgId pairs with Type as the two-part key of the ResourceTypes navigation.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		/// <summary>
		/// Second half of the ResourceTypes key. A resource with OrgId "A" and Type "Room" resolves
		/// to the ResourceType row keyed ("A", "Room"), and to nothing when that pair is missing.
		/// </summary>
		[Column(Name = "type"                    , DataType = DataType.NVarChar, Length = 64), NotNull]
		public string  Type  { get; set; } // nvarchar(64)

		[Column(Name = "name"                    , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Name  { get; set; } // nvarchar(128)

		/// <summary>
		/// Null marks a root resource whose ParentResourceDb is null. Nothing in the mapping stops
		/// a chain of parents from looping back on itself.
		/// </summary>
		[Column(Name = "ParentResourceDBID"      , DataType = DataType.Int64)]
		public long?  ParentResourceDbid  { get; set; } // bigint

		/// <summary>
		/// A NotNull non-Unicode string of up to 16 characters.
		/// </summary>
		[Column(Name = "scheduledStationAETitle" , DataType = DataType.VarChar, Length = 16), NotNull]
		public string  ScheduledStationAeTitle  { get; set; } // char(16)

		/// <summary>
		/// An archived resource stays in the table, and the parent and child navigations still
		/// return it.
		/// </summary>
		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// Address1 and the address columns after it up to AdditionalInfo are NotNull, so each must
		/// be set before insert.
		/// </summary>
		[Column(Name = "Address1"                , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Address1  { get; set; } // nvarchar(128)

		[Column(Name = "Address2"                , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Address2  { get; set; } // nvarchar(128)

		[Column(Name = "City"                    , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  City  { get; set; } // nvarchar(128)

		[Column(Name = "StateProvince"           , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  StateProvince  { get; set; } // nvarchar(128)

		[Column(Name = "PostalCode"              , DataType = DataType.NVarChar, Length = 32), NotNull]
		public string  PostalCode  { get; set; } // nvarchar(32)

		[Column(Name = "CountryCode"             , DataType = DataType.VarChar, Length = 2), NotNull]
		public string  CountryCode  { get; set; } // char(2)

		[Column(Name = "ContactNo"               , DataType = DataType.NVarChar, Length = 32), NotNull]
		public string  ContactNo  { get; set; } // nvarchar(32)

		[Column(Name = "AdditionalInfo"          , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  AdditionalInfo  { get; set; } // nvarchar(128)

		/// <summary>
		/// A NotNull bit. A resource created without setting it is stored with false.
		/// </summary>
		[Column(Name = "isBookableOnReferralPortal", DataType = DataType.Boolean), NotNull]
		public bool  IsBookableOnReferralPortal  { get; set; } // bit

		/// <summary>
		/// Nullable, and the only optional identifier among the resource's text columns.
		/// </summary>
		[Column(Name = "RISID"                   , DataType = DataType.VarChar, Length = 64)]
		public string  Risid  { get; set; } // char(64)

		/// <summary>
		/// A NotNull non-Unicode string of up to 10 characters. The mapping does not list the
		/// allowed units.
		/// </summary>
		[Column(Name = "defaultRadiationDoseUnit", DataType = DataType.VarChar, Length = 10), NotNull]
		public string  DefaultRadiationDoseUnit  { get; set; } // char(10)

		/// <summary>
		/// SmsExamReminder1 and SmsExamReminder2 are separate nullable smallints, so either
		/// reminder can be left unset. The mapping states no unit for them.
		/// </summary>
		[Column(Name = "sms_exam_reminder_1", DataType = DataType.Int16), Nullable]
		public short?  SmsExamReminder1  { get; set; } // smallint

		[Column(Name = "sms_exam_reminder_2", DataType = DataType.Int16), Nullable]
		public short?  SmsExamReminder2  { get; set; } // smallint

		#region Associations

		/// <summary>
		/// FK_appointment_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<Appointment> Appointments { get; set; }

		/// <summary>
		/// FK_bookable_hours_resource backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<BookableHour> BookableHours { get; set; }

		/// <summary>
		/// FK_closing_hours_resource backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<ClosingHour> ClosingHours { get; set; }

		/// <summary>
		/// FK_exam_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<Exam> Exams { get; set; }

		/// <summary>
		/// FK_procedure_resource_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<ProcedureResource> ProcedureResources { get; set; }

		/// <summary>
		/// FK_resource_modality_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<ResourceModality> ResourceModalities { get; set; }

		/// <summary>
		/// FK_resource_org backreference
		/// </summary>
		[Association(ThisKey="OrgId, Type", OtherKey="OrgId, Type", CanBeNull=true)]
		public ResourceType ResourceTypes { get; set; }

		/// <summary>
		/// FK_resource_parent backreference
		/// </summary>
		[Association(ThisKey="ParentResourceDbid", OtherKey="ResourceDbid", CanBeNull=true)]
		public Resource ParentResourceDb { get; set; }

		/// <summary>
		/// FK_resource_parent backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ParentResourceDbid")]
		public IEnumerable<Resource> Resources { get; set; }

		/// <summary>
		/// FK_usersSlotResource_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid")]
		public IEnumerable<UserSlotResource> UserSlotResources { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity resource_modality
	/// </summary>
	[Table(Schema = "dbo", Name = "resource_modality")]
	public class ResourceModality
	{
		/// <summary>
		/// Modality and ResourceDbid form the primary key, so a resource lists a modality at most
		/// once. Modalities resolves Modality against Modality.Code.
		/// </summary>
		[Column(Name = "modality"                , DataType = DataType.NVarChar, Length = 16), PrimaryKey(1), NotNull]
		public string  Modality  { get; set; } // nvarchar(16)

		/// <summary>
		/// Key part 2, and also the key of the Resources navigation back to Resource.
		/// </summary>
		[Column(Name = "resourceDBID"            , DataType = DataType.Int64), PrimaryKey(2), NotNull]
		public long  ResourceDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_resource_modality_modality backreference
		/// </summary>
		[Association(ThisKey="Modality", OtherKey="Code", CanBeNull=true)]
		public Modality Modalities { get; set; }

		/// <summary>
		/// FK_resource_modality_resourceDBID backreference
		/// </summary>
		[Association(ThisKey="ResourceDbid", OtherKey="ResourceDbid", CanBeNull=true)]
		public Resource Resources { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity resource_type
	/// </summary>
	[Table(Schema = "dbo", Name = "resource_type")]
	public class ResourceType
	{
		/// <summary>
		/// OrgId and Type form the primary key. Resource rows point here with the same pair, and
		/// Resources is the reverse collection built from both columns.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), PrimaryKey(1), NotNull]
		public string  OrgId  { get; set; } // char(64)

		[Column(Name = "type"                    , DataType = DataType.NVarChar, Length = 64), PrimaryKey(2), NotNull]
		public string  Type  { get; set; } // nvarchar(64)

		/// <summary>
		/// CanHaveParent and CanHaveChildren are stored flags only. Nothing in the mapping checks
		/// them against Resource.ParentResourceDbid.
		/// </summary>
		[Column(Name = "canHaveParent"           , DataType = DataType.Boolean), NotNull]
		public bool  CanHaveParent  { get; set; } // bit

		[Column(Name = "canHaveChildren"         , DataType = DataType.Boolean), NotNull]
		public bool  CanHaveChildren  { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_resource_org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		/// <summary>
		/// FK_resource_org backreference
		/// </summary>
		[Association(ThisKey="OrgId, Type", OtherKey="OrgId, Type")]
		public IEnumerable<Resource> Resources { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity role
	/// </summary>
	[Table(Schema = "dbo", Name = "role")]
	public class Role
	{
		/// <summary>
		/// RoleId is an Identity key, but OrgWorklistRoles and UserSlots both join on Level against
		/// their RoleLevel, not on RoleId.
		/// </summary>
		[Column(Name = "roleId"                  , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  RoleId  { get; set; } // bigint Identity

		[Column(Name = "roleName"                , DataType = DataType.NVarChar, Length = 64), NotNull]
		public string  RoleName  { get; set; } // nvarchar(64)

		/// <summary>
		/// Level is not part of the key. If two roles share level 2, each of them lists every
		/// OrgWorklistRole and UserSlot whose RoleLevel is 2.
		/// </summary>
		[Column(Name = "level"                   , DataType = DataType.Int32), NotNull]
		public int  Level  { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_org_worklist_users_roles backreference
		/// </summary>
		[Association(ThisKey="Level", OtherKey="RoleLevel")]
		public IEnumerable<OrgWorklistRole> OrgWorklistRoles { get; set; }

		/// <summary>
		/// FK_userSlots_roles backreference
		/// </summary>
		[Association(ThisKey="Level", OtherKey="RoleLevel")]
		public IEnumerable<UserSlot> UserSlots { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity safety_question
	/// </summary>
	[Table(Schema = "dbo", Name = "safety_question")]
	public class SafetyQuestion
	{
		/// <summary>
		/// SafetyQuestionDbid is an Identity key. SafetyQuestionChoices matches it against
		/// SafetyQuestionChoice.QuestionDbid, and the gender, modality and procedure collections
		/// match it against their SafetyQuestionDbid.
		/// </summary>
		[Column(Name = "SafetyQuestionDBID"      , DataType = DataType.Int64), PrimaryKey(1), Identity]
		public long  SafetyQuestionDbid  { get; set; } // bigint Identity

		/// <summary>
		/// Key of the Org navigation against the Org member orgID.
		/// </summary>
		[Column(Name = "orgID"                   , DataType = DataType.VarChar, Length = 64), NotNull]
		public string  OrgId  { get; set; } // char(64)

		/// <summary>
		/// A NotNull question text of up to 128 characters.
		/// </summary>
		[Column(Name = "Question"                , DataType = DataType.NVarChar, Length = 128), NotNull]
		public string  Question  { get; set; } // nvarchar(128)

		[Column(Name = "isArchived"              , DataType = DataType.Boolean), NotNull]
		public bool  IsArchived  { get; set; } // bit

		/// <summary>
		/// A NotNull int. The mapping applies no sort, so a query that lists questions in this
		/// order must order by it explicitly.
		/// </summary>
		[Column(Name = "Ordering"                , DataType = DataType.Int32), NotNull]
		public int  Ordering  { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_Gender_SafetyQuestion_SafetyQuestionDbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionDbid", OtherKey="SafetyQuestionDbid")]
		public IEnumerable<GenderSafetyQuestion> GenderSafetyQuestions { get; set; }

		/// <summary>
		/// FK_Modality_SafetyQuestion_SafetyQuestionDbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionDbid", OtherKey="SafetyQuestionDbid")]
		public IEnumerable<ModalitySafetyQuestion> ModalitySafetyQuestions { get; set; }

		/// <summary>
		/// FK_Procedure_SafetyQuestion_SafetyQuestionDbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionDbid", OtherKey="SafetyQuestionDbid")]
		public IEnumerable<ProcedureSafetyQuestion> ProcedureSafetyQuestions { get; set; }

		/// <summary>
		/// FK_SafetyQuestionAnswer_SafetyQuestion_SafetyQuestionChoiceDbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionDbid", OtherKey="QuestionDbid")]
		public IEnumerable<SafetyQuestionChoice> SafetyQuestionChoices { get; set; }

		/// <summary>
		/// FK_SafetyQuestion_Org backreference
		/// </summary>
		[Association(ThisKey="OrgId", OtherKey="orgID", CanBeNull=true)]
		public Org Org { get; set; }

		#endregion
	}

	/// <summary>
	/// BPACS Entity safetyquestion_answer
	/// </summary>
	[Table(Schema = "dbo", Name = "safetyquestion_answer")]
	public class SafetyQuestionAnswer
	{
		/// <summary>
		/// AppointmentDbid and SafetyQuestionChoiceDbid form the primary key, so an appointment
		/// records a given choice at most once. Choosing several options means one row per option.
		/// </summary>
		[Column(Name = "appointmentDBID"         , DataType = DataType.Int64), PrimaryKey(1), NotNull]
		public long  AppointmentDbid  { get; set; } // bigint

		/// <summary>
		/// Key part 2, and also the key of the SafetyQuestionChoices navigation, which compares it
		/// with SafetyQuestionChoice.QuestionChoiceDbid; Appointments resolves AppointmentDbid in
		/// the same way.
		/// </summary>
		[Column(Name = "SafetyQuestionChoiceDBID", DataType = DataType.Int64), PrimaryKey(2), NotNull]
		public long  SafetyQuestionChoiceDbid  { get; set; } // bigint

		#region Associations

		/// <summary>
		/// FK_SafetyQuestionAnswerAppointmentDBID backreference
		/// </summary>
		[Association(ThisKey="AppointmentDbid", OtherKey="AppointmentDbid", CanBeNull=true)]
		public Appointment Appointments { get; set; }

		/// <summary>
		/// FK_SafetyQuestionAnswer_SafetyQuestionChoice_dbid backreference
		/// </summary>
		[Association(ThisKey="SafetyQuestionChoiceDbid", OtherKey="QuestionChoiceDbid", CanBeNull=true)]
		public SafetyQuestionChoice SafetyQuestionChoices { get; set; }

		#endregion
	}

}
