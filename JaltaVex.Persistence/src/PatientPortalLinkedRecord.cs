/*
 * Maps one row of dbo.PatientPortalLinkedRecords to an object for LINQ to SQL and raises change
 * events before and after each real value change. The row holds two foreign keys. Each key is
 * stored twice: as a scalar column and as an EntityRef to the related PatientPortal or Patient.
 * The key setters refuse to change once the matching reference is loaded or assigned. The
 * association setters move this record between the parents' PatientPortalLinkedRecords collections
 * and copy the parent's PatientDBID into the scalar key, which keeps both forms in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientPortalLinkedRecords")]
	public class PatientPortalLinkedRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PatientPortalLinkedRecordDBID;
		
		private long _MainPatientPortalAccountDBID;
		
		private long _LinkedPatientRecordDBID;
		
		private System.DateTime _TimeCreated;
		
		private string _CreatedBy;
		
		private EntityRef<PatientPortal> _PatientPortal;
		
		private EntityRef<Patient> _Patient;
		
		public PatientPortalLinkedRecord()
		{
			this._PatientPortal = default(EntityRef<PatientPortal>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert makes LINQ to SQL read
		/// it back into the object after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientPortalLinkedRecordDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PatientPortalLinkedRecordDBID
		{
			get
			{
				return this._PatientPortalLinkedRecordDBID;
			}
			set
			{
				if ((this._PatientPortalLinkedRecordDBID != value))
				{
					this.SendPropertyChanging();
					this._PatientPortalLinkedRecordDBID = value;
					this.SendPropertyChanged("PatientPortalLinkedRecordDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainPatientPortalAccountDBID", DbType="BigInt NOT NULL")]
		public long MainPatientPortalAccountDBID
		{
			get
			{
				return this._MainPatientPortalAccountDBID;
			}
			set
			{
				// Equal values return early and raise no events.
				if ((this._MainPatientPortalAccountDBID != value))
				{
					// Once PatientPortal has been loaded or assigned, the scalar key can only
					// change through that reference, so the key and the entity cannot disagree.
					if (this._PatientPortal.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MainPatientPortalAccountDBID = value;
					this.SendPropertyChanged("MainPatientPortalAccountDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkedPatientRecordDBID", DbType="BigInt NOT NULL")]
		public long LinkedPatientRecordDBID
		{
			get
			{
				return this._LinkedPatientRecordDBID;
			}
			set
			{
				if ((this._LinkedPatientRecordDBID != value))
				{
					if (this._Patient.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LinkedPatientRecordDBID = value;
					this.SendPropertyChanged("LinkedPatientRecordDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="DateTime NOT NULL")]
		public System.DateTime TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
				if ((this._TimeCreated != value))
				{
					this.SendPropertyChanging();
					this._TimeCreated = value;
					this.SendPropertyChanged("TimeCreated");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other columns, this one is nullable, so null is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the record for deletion when
		/// changes are submitted, not just unlinked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PatientPortal_PatientPortalLinkedRecord", Storage="_PatientPortal", ThisKey="MainPatientPortalAccountDBID", OtherKey="PatientDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public PatientPortal PatientPortal
		{
			get
			{
				return this._PatientPortal.Entity;
			}
			set
			{
				PatientPortal previousValue = this._PatientPortal.Entity;
				// An unchanged value still runs the body if nothing was loaded or assigned yet, so
				// a first assignment of null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._PatientPortal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// record, so it already reads null while that removal runs.
						this._PatientPortal.Entity = null;
						previousValue.PatientPortalLinkedRecords.Remove(this);
					}
					this._PatientPortal.Entity = value;
					if ((value != null))
					{
						value.PatientPortalLinkedRecords.Add(this);
						// The field is written directly, not through the property, so the
						// foreign-key guard is skipped and only a "PatientPortal" change event is
						// raised. For example, a portal with PatientDBID 42 sets
						// MainPatientPortalAccountDBID to 42.
						this._MainPatientPortalAccountDBID = value.PatientDBID;
					}
					else
					{
						// Unlinking resets the key to 0, which is the default for long.
						this._MainPatientPortalAccountDBID = default(long);
					}
					this.SendPropertyChanged("PatientPortal");
				}
			}
		}
		
		/// <summary>
		/// Unlike PatientPortal, this association has no DeleteOnNull, so setting it to null only
		/// unlinks the record and resets LinkedPatientRecordDBID to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientPortalLinkedRecord", Storage="_Patient", ThisKey="LinkedPatientRecordDBID", OtherKey="PatientDBID", IsForeignKey=true)]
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
						previousValue.PatientPortalLinkedRecords.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientPortalLinkedRecords.Add(this);
						this._LinkedPatientRecordDBID = value.PatientDBID;
					}
					else
					{
						this._LinkedPatientRecordDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same empty-name arguments are sent whatever property changes.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created for each event, carrying the name of the
				// property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
