/*
 * Maps one row of the dbo.Patient table to an object for LINQ to SQL, with its scalar columns and
 * its links to related tables. Each scalar setter ignores unchanged values and raises
 * PropertyChanging before the write and PropertyChanged after it, so change tracking learns about
 * every real edit. One-to-many children live in EntitySets whose attach and detach callbacks set
 * or clear each child's Patient back-reference, so adding to or removing from a collection updates
 * both sides. The Org, MPI and OrgInstitution references move this patient between the parents'
 * Patients collections and copy the parent's key into the local foreign-key field. Once one of
 * those references has been loaded or assigned, its raw key column can no longer be changed
 * directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// Entity for a single patient row; the two notification interfaces are how LINQ to SQL learns
	/// that an instance is about to change and has changed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Patient")]
	public class Patient : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the database identity key; it stays 0 on a new object until an insert fills it in.
		/// </summary>
		private long _PatientDBID;
		
		private string _Name;
		
		private string _PatientID;
		
		/// <summary>
		/// Non-nullable, so a patient whose DOB is never set keeps DateTime.MinValue.
		/// </summary>
		private System.DateTime _DOB;
		
		private string _Sex;
		
		/// <summary>
		/// Nullable to match the nullable DateTime column; null means no insert date was stored.
		/// </summary>
		private System.Nullable<System.DateTime> _InsertDate;
		
		/// <summary>
		/// Foreign-key value for Org; the Org setter writes this field directly to keep it equal to
		/// the assigned parent's OrgId.
		/// </summary>
		private string _OrgId;
		
		/// <summary>
		/// Foreign-key value for MPI, kept equal to the assigned MPI's DBID by the MPI setter.
		/// </summary>
		private long _MDBID;
		
		/// <summary>
		/// Nullable foreign-key value for OrgInstitution, kept equal to the assigned institution's
		/// ID by its setter.
		/// </summary>
		private string _InstitutionID;
		
		private string _Species;
		
		private string _Breed;
		
		private string _Allergies;
		
		private string _IssuerOfPatientID;

		/// <summary>
		/// Each EntitySet field holds the child rows of one one-to-many association, keyed on this
		/// patient's PatientDBID unless the association attribute names another column.
		/// </summary>
		private EntitySet<PatientAddress> _PatientAddresses;
		
		private EntitySet<PatientContactNum> _PatientContactNums;
		
		private EntitySet<PatientNote> _PatientNotes;
		
		private EntitySet<PatientSMSDestination> _PatientSMSDestinations;
		
		/// <summary>
		/// Single related row on the child side of a unique association; starts with no value
		/// loaded or assigned.
		/// </summary>
		private EntityRef<PatientDetail> _PatientDetail;
		
		private EntitySet<ElevatedPatient> _ElevatedPatients;
		
		private EntitySet<Org> _Orgs;
		
		private EntitySet<SearchName> _SearchNames;
		
		private EntitySet<OrgRISStudyOb> _OrgRISStudyObs;
		
		private EntitySet<OrgHL7Message> _OrgHL7Messages;
		
		private EntitySet<OrgRISStudyOrder> _OrgRISStudyOrders;
		
		private EntitySet<Appointment> _Appointments;
		
		private EntityRef<PatientPortal> _PatientPortal;
		
		private EntitySet<Study> _Studies;
		
		private EntitySet<PatientPortalLinkedRecord> _PatientPortalLinkedRecords;
		
		private EntitySet<PatientDocument> _PatientDocuments;
		
		private EntitySet<PatientRehydrationNotification> _PatientRehydrationNotifications;
		
		/// <summary>
		/// The last three references point at parent rows whose keys are stored in this row's
		/// InstitutionID, MDBID and OrgId.
		/// </summary>
		private EntityRef<OrgInstitution> _OrgInstitution;
		
		private EntityRef<MPI> _MPI;
		
		private EntityRef<Org> _Org;

		/// <summary>
		/// Builds every collection with its callback pair and leaves every reference empty, so a
		/// new Patient can have OrgId, MDBID and InstitutionID set freely before any parent object
		/// is assigned.
		/// </summary>
		public Patient()
		{
			// The first callback runs when an entity is added to the set, the second when one is
			// removed; both are private methods at the end of this class.
			this._PatientAddresses = new EntitySet<PatientAddress>(new Action<PatientAddress>(this.attach_PatientAddresses), new Action<PatientAddress>(this.detach_PatientAddresses));
			this._PatientContactNums = new EntitySet<PatientContactNum>(new Action<PatientContactNum>(this.attach_PatientContactNums), new Action<PatientContactNum>(this.detach_PatientContactNums));
			this._PatientNotes = new EntitySet<PatientNote>(new Action<PatientNote>(this.attach_PatientNotes), new Action<PatientNote>(this.detach_PatientNotes));
			this._PatientSMSDestinations = new EntitySet<PatientSMSDestination>(new Action<PatientSMSDestination>(this.attach_PatientSMSDestinations), new Action<PatientSMSDestination>(this.detach_PatientSMSDestinations));
			// A default EntityRef reports HasLoadedOrAssignedValue as false, which the foreign-key
			// setters and the reference setters test.
			this._PatientDetail = default(EntityRef<PatientDetail>);
			this._ElevatedPatients = new EntitySet<ElevatedPatient>(new Action<ElevatedPatient>(this.attach_ElevatedPatients), new Action<ElevatedPatient>(this.detach_ElevatedPatients));
			this._Orgs = new EntitySet<Org>(new Action<Org>(this.attach_Orgs), new Action<Org>(this.detach_Orgs));
			this._SearchNames = new EntitySet<SearchName>(new Action<SearchName>(this.attach_SearchNames), new Action<SearchName>(this.detach_SearchNames));
			this._OrgRISStudyObs = new EntitySet<OrgRISStudyOb>(new Action<OrgRISStudyOb>(this.attach_OrgRISStudyObs), new Action<OrgRISStudyOb>(this.detach_OrgRISStudyObs));
			this._OrgHL7Messages = new EntitySet<OrgHL7Message>(new Action<OrgHL7Message>(this.attach_OrgHL7Messages), new Action<OrgHL7Message>(this.detach_OrgHL7Messages));
			this._OrgRISStudyOrders = new EntitySet<OrgRISStudyOrder>(new Action<OrgRISStudyOrder>(this.attach_OrgRISStudyOrders), new Action<OrgRISStudyOrder>(this.detach_OrgRISStudyOrders));
			this._Appointments = new EntitySet<Appointment>(new Action<Appointment>(this.attach_Appointments), new Action<Appointment>(this.detach_Appointments));
			this._PatientPortal = default(EntityRef<PatientPortal>);
			this._Studies = new EntitySet<Study>(new Action<Study>(this.attach_Studies), new Action<Study>(this.detach_Studies));
			this._PatientPortalLinkedRecords = new EntitySet<PatientPortalLinkedRecord>(new Action<PatientPortalLinkedRecord>(this.attach_PatientPortalLinkedRecords), new Action<PatientPortalLinkedRecord>(this.detach_PatientPortalLinkedRecords));
			this._PatientDocuments = new EntitySet<PatientDocument>(new Action<PatientDocument>(this.attach_PatientDocuments), new Action<PatientDocument>(this.detach_PatientDocuments));
			this._PatientRehydrationNotifications = new EntitySet<PatientRehydrationNotification>(new Action<PatientRehydrationNotification>(this.attach_PatientRehydrationNotifications), new Action<PatientRehydrationNotification>(this.detach_PatientRehydrationNotifications));
			this._OrgInstitution = default(EntityRef<OrgInstitution>);
			this._MPI = default(EntityRef<MPI>);
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// The database generates this identity value, so the insert does not send it, and
		/// AutoSync.OnInsert reads the new value back into _PatientDBID after the insert, which the
		/// child associations keyed on it then use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PatientDBID
		{
			get
			{
				return this._PatientDBID;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not reported
				// as changed.
				if ((this._PatientDBID != value))
				{
					// The changing event has to come before the write so that a tracker can record
					// the old state before it is overwritten.
					this.SendPropertyChanging();
					this._PatientDBID = value;
					this.SendPropertyChanged("PatientDBID");
				}
			}
		}

		/// <summary>
		/// The setter makes no length or null check of its own; the only limits are those declared
		/// on the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(324) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance is a no-op.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string PatientID
		{
			get
			{
				return this._PatientID;
			}
			set
			{
				if ((this._PatientID != value))
				{
					this.SendPropertyChanging();
					this._PatientID = value;
					this.SendPropertyChanged("PatientID");
				}
			}
		}
		
		/// <summary>
		/// Stored in a Date column, so any time-of-day part is not kept in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="Date NOT NULL")]
		public System.DateTime DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs only in Kind
				// counts as unchanged.
				if ((this._DOB != value))
				{
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="VarChar(4)")]
		public string Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsertDate
		{
			get
			{
				return this._InsertDate;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null against a date as
				// different, so clearing a set date raises both events.
				if ((this._InsertDate != value))
				{
					this.SendPropertyChanging();
					this._InsertDate = value;
					this.SendPropertyChanged("InsertDate");
				}
			}
		}
		
		/// <summary>
		/// Key of the owning Org; change it through the Org property once that reference has been
		/// loaded or assigned.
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
					// Example: for a patient whose Org has been fetched, setting OrgId to another
					// value throws ForeignKeyReferenceAlreadyHasValueException, whereas assigning
					// Org to another org writes _OrgId without passing through this check. Setting
					// the same value does not throw, because of the equality test above.
					if (this._Org.HasLoadedOrAssignedValue)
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
		/// Key of the MPI row (its DBID); same rule as OrgId, guarded by the MPI reference.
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
					// Throws as soon as the MPI reference has a loaded or assigned value; change
					// the MPI property instead.
					if (this._MPI.HasLoadedOrAssignedValue)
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
		/// Nullable key matching OrgInstitution.ID; guarded by the OrgInstitution reference as
		/// OrgId is guarded by Org.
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
					// Throws once OrgInstitution has a loaded or assigned value, even if that
					// value is null.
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
		/// Species, Breed, Allergies and IssuerOfPatientID are optional columns with no related
		/// reference, so their setters only compare, notify and store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Species", DbType="NVarChar(100)")]
		public string Species
		{
			get
			{
				return this._Species;
			}
			set
			{
				if ((this._Species != value))
				{
					this.SendPropertyChanging();
					this._Species = value;
					this.SendPropertyChanged("Species");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Breed", DbType="NVarChar(100)")]
		public string Breed
		{
			get
			{
				return this._Breed;
			}
			set
			{
				if ((this._Breed != value))
				{
					this.SendPropertyChanging();
					this._Breed = value;
					this.SendPropertyChanged("Breed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Allergies", DbType="NVarChar(500)")]
		public string Allergies
		{
			get
			{
				return this._Allergies;
			}
			set
			{
				if ((this._Allergies != value))
				{
					this.SendPropertyChanging();
					this._Allergies = value;
					this.SendPropertyChanged("Allergies");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssuerOfPatientID", DbType="NVarChar(100)")]
		public string IssuerOfPatientID
		{
			get
			{
				return this._IssuerOfPatientID;
			}
			set
			{
				if ((this._IssuerOfPatientID != value))
				{
					this.SendPropertyChanging();
					this._IssuerOfPatientID = value;
					this.SendPropertyChanged("IssuerOfPatientID");
				}
			}
		}
		
		/// <summary>
		/// Children whose PatientDBID equals this row's PatientDBID; the same key pair is used by
		/// most of the collections below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientAddress", Storage="_PatientAddresses", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<PatientAddress> PatientAddresses
		{
			get
			{
				return this._PatientAddresses;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the
				// field, so this set object and the callbacks wired to it in the constructor stay
				// in place.
				this._PatientAddresses.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientContactNum", Storage="_PatientContactNums", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<PatientContactNum> PatientContactNums
		{
			get
			{
				return this._PatientContactNums;
			}
			set
			{
				this._PatientContactNums.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientNote", Storage="_PatientNotes", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<PatientNote> PatientNotes
		{
			get
			{
				return this._PatientNotes;
			}
			set
			{
				this._PatientNotes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientSMSDestination", Storage="_PatientSMSDestinations", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<PatientSMSDestination> PatientSMSDestinations
		{
			get
			{
				return this._PatientSMSDestinations;
			}
			set
			{
				this._PatientSMSDestinations.Assign(value);
			}
		}
		
		/// <summary>
		/// Unique association where the PatientDetail row holds the key, so this side has no key
		/// field to update.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientDetail", Storage="_PatientDetail", ThisKey="PatientDBID", OtherKey="PatientDBID", IsUnique=true, IsForeignKey=false)]
		public PatientDetail PatientDetail
		{
			get
			{
				return this._PatientDetail.Entity;
			}
			set
			{
				// The setter runs when the new entity differs, or when the reference has never
				// been loaded or assigned, which lets a first assignment of null through.
				PatientDetail previousValue = this._PatientDetail.Entity;
				if (((previousValue != value) 
							|| (this._PatientDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old detail is unlinked on both sides before the new one is stored,
						// so neither the old detail nor this reference keeps pointing at the
						// other.
						this._PatientDetail.Entity = null;
						previousValue.Patient = null;
					}
					this._PatientDetail.Entity = value;
					if ((value != null))
					{
						// Sets the new detail's back-reference to this patient so both sides
						// agree.
						value.Patient = this;
					}
					this.SendPropertyChanged("PatientDetail");
				}
			}
		}
		
		/// <summary>
		/// Joined on the child's PDBID column rather than PatientDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_ElevatedPatient", Storage="_ElevatedPatients", ThisKey="PatientDBID", OtherKey="PDBID")]
		public EntitySet<ElevatedPatient> ElevatedPatients
		{
			get
			{
				return this._ElevatedPatients;
			}
			set
			{
				this._ElevatedPatients.Assign(value);
			}
		}
		
		/// <summary>
		/// Org rows whose PortalPatientDBID equals this patient's key; this is a different
		/// association from the Org property, which follows this row's OrgId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_Org", Storage="_Orgs", ThisKey="PatientDBID", OtherKey="PortalPatientDBID")]
		public EntitySet<Org> Orgs
		{
			get
			{
				return this._Orgs;
			}
			set
			{
				this._Orgs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_SearchName", Storage="_SearchNames", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<SearchName> SearchNames
		{
			get
			{
				return this._SearchNames;
			}
			set
			{
				this._SearchNames.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgRISStudyOb", Storage="_OrgRISStudyObs", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<OrgRISStudyOb> OrgRISStudyObs
		{
			get
			{
				return this._OrgRISStudyObs;
			}
			set
			{
				this._OrgRISStudyObs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgHL7Message", Storage="_OrgHL7Messages", ThisKey="PatientDBID", OtherKey="PatientDBID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgRISStudyOrder", Storage="_OrgRISStudyOrders", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<OrgRISStudyOrder> OrgRISStudyOrders
		{
			get
			{
				return this._OrgRISStudyOrders;
			}
			set
			{
				this._OrgRISStudyOrders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_Appointment", Storage="_Appointments", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<Appointment> Appointments
		{
			get
			{
				return this._Appointments;
			}
			set
			{
				this._Appointments.Assign(value);
			}
		}
		
		/// <summary>
		/// Second unique child-side association, handled the same way as PatientDetail.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientPortal", Storage="_PatientPortal", ThisKey="PatientDBID", OtherKey="PatientDBID", IsUnique=true, IsForeignKey=false)]
		public PatientPortal PatientPortal
		{
			get
			{
				return this._PatientPortal.Entity;
			}
			set
			{
				// Same order as PatientDetail: unlink the old portal on both sides, store the new
				// one, then point it back at this patient.
				PatientPortal previousValue = this._PatientPortal.Entity;
				if (((previousValue != value) 
							|| (this._PatientPortal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PatientPortal.Entity = null;
						previousValue.Patient = null;
					}
					this._PatientPortal.Entity = value;
					if ((value != null))
					{
						value.Patient = this;
					}
					this.SendPropertyChanged("PatientPortal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_Study", Storage="_Studies", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<Study> Studies
		{
			get
			{
				return this._Studies;
			}
			set
			{
				this._Studies.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on the child's LinkedPatientRecordDBID column rather than PatientDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientPortalLinkedRecord", Storage="_PatientPortalLinkedRecords", ThisKey="PatientDBID", OtherKey="LinkedPatientRecordDBID")]
		public EntitySet<PatientPortalLinkedRecord> PatientPortalLinkedRecords
		{
			get
			{
				return this._PatientPortalLinkedRecords;
			}
			set
			{
				this._PatientPortalLinkedRecords.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientDocument", Storage="_PatientDocuments", ThisKey="PatientDBID", OtherKey="PatientDBID")]
		public EntitySet<PatientDocument> PatientDocuments
		{
			get
			{
				return this._PatientDocuments;
			}
			set
			{
				this._PatientDocuments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientRehydrationNotification", Storage="_PatientRehydrationNotifications", ThisKey="PatientDBID", OtherKey="PatientDBID")]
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
		/// Parent association: this row's InstitutionID matches OrgInstitution.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Patient", Storage="_OrgInstitution", ThisKey="InstitutionID", OtherKey="ID", IsForeignKey=true)]
		public OrgInstitution OrgInstitution
		{
			get
			{
				return this._OrgInstitution.Entity;
			}
			set
			{
				// Example: switching from institution A to B removes this patient from A.Patients,
				// adds it to B.Patients and sets _InstitutionID to B.ID; assigning null clears
				// _InstitutionID to null.
				OrgInstitution previousValue = this._OrgInstitution.Entity;
				if (((previousValue != value) 
							|| (this._OrgInstitution.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so by then this patient no longer points at that parent.
						this._OrgInstitution.Entity = null;
						previousValue.Patients.Remove(this);
					}
					this._OrgInstitution.Entity = value;
					if ((value != null))
					{
						value.Patients.Add(this);
						// Writes the field, not the InstitutionID property, so the foreign-key
						// guard is bypassed and only the OrgInstitution change is announced.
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
		/// Parent association: this row's MDBID matches MPI.DBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MPI_Patient", Storage="_MPI", ThisKey="MDBID", OtherKey="DBID", IsForeignKey=true)]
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
						previousValue.Patients.Remove(this);
					}
					this._MPI.Entity = value;
					if ((value != null))
					{
						value.Patients.Add(this);
						// Copies the new parent's DBID into the key field directly, skipping the
						// guarded MDBID setter.
						this._MDBID = value.DBID;
					}
					else
					{
						// Without an MPI the key falls back to 0.
						this._MDBID = default(long);
					}
					this.SendPropertyChanged("MPI");
				}
			}
		}
		
		/// <summary>
		/// Parent association: this row's OrgId matches Org.OrgId; Orgs above is a different
		/// association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Patient", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						// Removes this patient from the old org's Patients after the reference has
						// already been cleared.
						previousValue.Patients.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.Patients.Add(this);
						// Copies the org's OrgId into the key field so the column written on
						// submit matches the assigned parent.
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing Org also clears the key to null.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only if a handler is attached, always with the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each changed event gets new arguments carrying the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an address is added to PatientAddresses: this patient is reported as changing,
		/// then the child's back-reference is set to this patient.
		/// </summary>
		private void attach_PatientAddresses(PatientAddress entity)
		{
			this.SendPropertyChanging();
			entity.Patient = this;
		}
		
		/// <summary>
		/// Runs on removal from the set and clears the child's back-reference to null.
		/// </summary>
		private void detach_PatientAddresses(PatientAddress entity)
		{
			this.SendPropertyChanging();
			entity.Patient = null;
		}
		
		private void attach_PatientContactNums(PatientContactNum entity)
		{
			this.SendPropertyChanging();
			entity.Patient = this;
		}
		
		private void detach_PatientContactNums(PatientContactNum entity)
		{
			this.SendPropertyChanging();
			entity.Patient = null;
		}
		
		private void attach_PatientNotes(PatientNote entity)
		{
			this.SendPropertyChanging();
			entity.Patient = this;
		}
		
		private void detach_PatientNotes(PatientNote entity)
		{
			this.SendPropertyChanging();
			entity.Patient = null;
		}
		
		private void attach_PatientSMSDestinations(PatientSMSDestination entity)
		{
			this.SendPropertyChanging();
			entity.Patient = this;
		}
		
		private void detach_PatientSMSDestinations(PatientSMSDestination entity)
		{
			this.SendPropertyChanging();
			entity.Patient = null;
		}

        /// <summary>
        /// Same add pattern for ElevatedPatients, whose rows join on PDBID.
        /// </summary>
        private void attach_ElevatedPatients(ElevatedPatient entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_ElevatedPatients(ElevatedPatient entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        /// <summary>
        /// Sets the added Org's Patient reference, the one matched through PortalPatientDBID.
        /// </summary>
        private void attach_Orgs(Org entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        /// <summary>
        /// Clears the removed Org's Patient reference.
        /// </summary>
        private void detach_Orgs(Org entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_SearchNames(SearchName entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_SearchNames(SearchName entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_OrgRISStudyObs(OrgRISStudyOb entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_OrgRISStudyObs(OrgRISStudyOb entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_OrgHL7Messages(OrgHL7Message entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_OrgHL7Messages(OrgHL7Message entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_OrgRISStudyOrders(OrgRISStudyOrder entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_OrgRISStudyOrders(OrgRISStudyOrder entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_Appointments(Appointment entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_Appointments(Appointment entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        /// <summary>
        /// Sets the back-reference on a study added to Studies.
        /// </summary>
        private void attach_Studies(Study entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_Studies(Study entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        /// <summary>
        /// Sets the back-reference on a linked record, which joins on LinkedPatientRecordDBID.
        /// </summary>
        private void attach_PatientPortalLinkedRecords(PatientPortalLinkedRecord entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_PatientPortalLinkedRecords(PatientPortalLinkedRecord entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        private void attach_PatientDocuments(PatientDocument entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        private void detach_PatientDocuments(PatientDocument entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
        
        /// <summary>
        /// Sets the back-reference on a notification added to PatientRehydrationNotifications.
        /// </summary>
        private void attach_PatientRehydrationNotifications(PatientRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Patient = this;
        }
        
        /// <summary>
        /// Clears the back-reference on a notification removed from the set, in the same way as
        /// every other detach callback.
        /// </summary>
        private void detach_PatientRehydrationNotifications(PatientRehydrationNotification entity)
        {
            this.SendPropertyChanging();
            entity.Patient = null;
        }
	}
}
