/*
 * Maps one row of the dbo.OrgHL7Messages table to an object for LINQ to SQL. The row records a
 * received HL7 message: its control id, type, event, version and date, patient and accession
 * identifiers, a folder path, and processing flags. It also links to Org, OrgRISStudyOb,
 * OrgRISStudyOrder and Patient rows. Every setter first compares the new value with the old one.
 * Only on a change does it raise PropertyChanging before the write and PropertyChanged after it,
 * which lets a DataContext track the edit. Each of the four foreign-key columns is paired with an
 * EntityRef field, and assigning the related entity rewrites the key field and updates that
 * entity's OrgHL7Messages collection.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgHL7Messages")]
	public class OrgHL7Message : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every changing event, so
		/// the event is not allocated on each set, and listeners learn only that some property is
		/// about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Mapped as VarChar(100) NOT NULL with CanBeNull=false, so a null MessageID is not
		/// accepted as a valid column value when the row is written.
		/// </summary>
		private string _MessageID;
		
		private string _OrgID;
		
		private string _GatewayDBID;
		
		private string _OrgRISStudyOrderID;
		
		private string _HL7MessageCtrlId;
		
		private string _HL7MessageType;
		
		private string _HL7MessageEvtType;
		
		private string _HL7MessageVer;
		
		private System.Nullable<System.DateTime> _HL7MessageDate;
		
		private string _PatientID;
		
		private string _AccessionNumber;
		
		/// <summary>
		/// IsProcessed and IsCompleted map to Bit NOT NULL columns and start as false on a new
		/// instance.
		/// </summary>
		private bool _IsProcessed;
		
		private System.Nullable<System.DateTime> _CreatedTime;
		
		private string _OrgRISStudyObsID;
		
		private System.Nullable<long> _PatientDBID;
		
		private bool _IsCompleted;
		
		private string _FolderPathRef;
		
		/// <summary>
		/// Primary key filled in by the database identity column rather than by application code.
		/// </summary>
		private long _DBID;
		
		/// <summary>
		/// Held as a byte to match TinyInt, so the index ranges from 0 to 255.
		/// </summary>
		private byte _OBRSegmentIndex;
		
		/// <summary>
		/// The EntityRef fields hold the related rows, either loaded by the DataContext or assigned
		/// through the association properties below.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<OrgRISStudyOb> _OrgRISStudyOb;
		
		private EntityRef<OrgRISStudyOrder> _OrgRISStudyOrder;
		
		private EntityRef<Patient> _Patient;

		public OrgHL7Message()
		{
			// A default EntityRef has no loaded or assigned value, so the foreign-key setters
			// below accept changes until the matching association is loaded or assigned.
			this._Org = default(EntityRef<Org>);
			this._OrgRISStudyOb = default(EntityRef<OrgRISStudyOb>);
			this._OrgRISStudyOrder = default(EntityRef<OrgRISStudyOrder>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string MessageID
		{
			get
			{
				return this._MessageID;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events and
				// records no change.
				if ((this._MessageID != value))
				{
					this.SendPropertyChanging();
					this._MessageID = value;
					this.SendPropertyChanged("MessageID");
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
					// Once Org is loaded or assigned, changing OrgID alone would leave the key and
					// the entity disagreeing, so this throws and the change must go through the
					// Org property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgRISStudyOrderID", DbType="VarChar(50)")]
		public string OrgRISStudyOrderID
		{
			get
			{
				return this._OrgRISStudyOrderID;
			}
			set
			{
				if ((this._OrgRISStudyOrderID != value))
				{
					// Same guard as OrgID: once OrgRISStudyOrder is loaded or assigned, its key
					// can no longer be set directly.
					if (this._OrgRISStudyOrder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgRISStudyOrderID = value;
					this.SendPropertyChanged("OrgRISStudyOrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MessageCtrlId", DbType="VarChar(100)")]
		public string HL7MessageCtrlId
		{
			get
			{
				return this._HL7MessageCtrlId;
			}
			set
			{
				if ((this._HL7MessageCtrlId != value))
				{
					this.SendPropertyChanging();
					this._HL7MessageCtrlId = value;
					this.SendPropertyChanged("HL7MessageCtrlId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MessageType", DbType="VarChar(20)")]
		public string HL7MessageType
		{
			get
			{
				return this._HL7MessageType;
			}
			set
			{
				if ((this._HL7MessageType != value))
				{
					this.SendPropertyChanging();
					this._HL7MessageType = value;
					this.SendPropertyChanged("HL7MessageType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MessageEvtType", DbType="VarChar(20)")]
		public string HL7MessageEvtType
		{
			get
			{
				return this._HL7MessageEvtType;
			}
			set
			{
				if ((this._HL7MessageEvtType != value))
				{
					this.SendPropertyChanging();
					this._HL7MessageEvtType = value;
					this.SendPropertyChanged("HL7MessageEvtType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MessageVer", DbType="VarChar(10)")]
		public string HL7MessageVer
		{
			get
			{
				return this._HL7MessageVer;
			}
			set
			{
				if ((this._HL7MessageVer != value))
				{
					this.SendPropertyChanging();
					this._HL7MessageVer = value;
					this.SendPropertyChanged("HL7MessageVer");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on nullable DateTime treats two nulls as equal and null against any date
		/// as different, so clearing a set date does raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MessageDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> HL7MessageDate
		{
			get
			{
				return this._HL7MessageDate;
			}
			set
			{
				if ((this._HL7MessageDate != value))
				{
					this.SendPropertyChanging();
					this._HL7MessageDate = value;
					this.SendPropertyChanged("HL7MessageDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientID", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumber", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessed", DbType="Bit NOT NULL")]
		public bool IsProcessed
		{
			get
			{
				return this._IsProcessed;
			}
			set
			{
				if ((this._IsProcessed != value))
				{
					this.SendPropertyChanging();
					this._IsProcessed = value;
					this.SendPropertyChanged("IsProcessed");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgRISStudyObsID", DbType="VarChar(50)")]
		public string OrgRISStudyObsID
		{
			get
			{
				return this._OrgRISStudyObsID;
			}
			set
			{
				if ((this._OrgRISStudyObsID != value))
				{
					// Guards the OrgRISStudyObsID key against changes once the OrgRISStudyOb
					// reference is loaded or assigned.
					if (this._OrgRISStudyOb.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgRISStudyObsID = value;
					this.SendPropertyChanged("OrgRISStudyObsID");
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
				if ((this._PatientDBID != value))
				{
					// Guards the PatientDBID key against changes once the Patient reference is
					// loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderPathRef", DbType="VarChar(200)")]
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
		/// IsDbGenerated means the database supplies DBID on insert, and AutoSync.OnInsert reads
		/// the generated value back into this property after the insert completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBRSegmentIndex", DbType="TinyInt NOT NULL")]
		public byte OBRSegmentIndex
		{
			get
			{
				return this._OBRSegmentIndex;
			}
			set
			{
				if ((this._OBRSegmentIndex != value))
				{
					this.SendPropertyChanging();
					this._OBRSegmentIndex = value;
					this.SendPropertyChanged("OBRSegmentIndex");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's OrgID to the OrgId member of Org; IsForeignKey marks this side as the
		/// one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgHL7Message", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the body run even when the value equals the current one,
				// for example null on a new object, as long as nothing has been loaded or assigned
				// yet.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this message from the old Org's
						// collection means the old Org is no longer referenced by the time its
						// collection changes.
						this._Org.Entity = null;
						previousValue.OrgHL7Messages.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgHL7Messages.Add(this);
						// Writes the key field directly because the OrgID setter would throw now
						// that the reference holds a value; no separate OrgID change event is
						// raised.
						this._OrgID = value.OrgId;
					}
					else
					{
						// Assigning null leaves the message with no Org and a null OrgID.
						this._OrgID = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// Joins OrgRISStudyObsID on both sides; the setter below follows the same order as Org:
		/// detach from the old parent, attach to the new one, then copy its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgRISStudyOb_OrgHL7Message", Storage="_OrgRISStudyOb", ThisKey="OrgRISStudyObsID", OtherKey="OrgRISStudyObsID", IsForeignKey=true)]
		public OrgRISStudyOb OrgRISStudyOb
		{
			get
			{
				return this._OrgRISStudyOb.Entity;
			}
			set
			{
				OrgRISStudyOb previousValue = this._OrgRISStudyOb.Entity;
				if (((previousValue != value) 
							|| (this._OrgRISStudyOb.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgRISStudyOb.Entity = null;
						previousValue.OrgHL7Messages.Remove(this);
					}
					this._OrgRISStudyOb.Entity = value;
					if ((value != null))
					{
						value.OrgHL7Messages.Add(this);
						// Copies the key from the new OrgRISStudyOb into the backing field,
						// skipping the guarded OrgRISStudyObsID setter.
						this._OrgRISStudyObsID = value.OrgRISStudyObsID;
					}
					else
					{
						this._OrgRISStudyObsID = default(string);
					}
					this.SendPropertyChanged("OrgRISStudyOb");
				}
			}
		}
		
		/// <summary>
		/// Joins OrgRISStudyOrderID on both sides and keeps the key and the parent's OrgHL7Messages
		/// collection in step, the same way as Org.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgRISStudyOrder_OrgHL7Message", Storage="_OrgRISStudyOrder", ThisKey="OrgRISStudyOrderID", OtherKey="OrgRISStudyOrderID", IsForeignKey=true)]
		public OrgRISStudyOrder OrgRISStudyOrder
		{
			get
			{
				return this._OrgRISStudyOrder.Entity;
			}
			set
			{
				OrgRISStudyOrder previousValue = this._OrgRISStudyOrder.Entity;
				if (((previousValue != value) 
							|| (this._OrgRISStudyOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgRISStudyOrder.Entity = null;
						previousValue.OrgHL7Messages.Remove(this);
					}
					this._OrgRISStudyOrder.Entity = value;
					if ((value != null))
					{
						value.OrgHL7Messages.Add(this);
						// Copies the key from the new OrgRISStudyOrder into the backing field,
						// skipping the guarded setter.
						this._OrgRISStudyOrderID = value.OrgRISStudyOrderID;
					}
					else
					{
						this._OrgRISStudyOrderID = default(string);
					}
					this.SendPropertyChanged("OrgRISStudyOrder");
				}
			}
		}
		
		/// <summary>
		/// Joins PatientDBID on both sides; the key is a nullable long, so a message can exist
		/// without a patient.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgHL7Message", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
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
						previousValue.OrgHL7Messages.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.OrgHL7Messages.Add(this);
						// Takes the key from the assigned Patient, so PatientDBID becomes whatever
						// value that entity currently holds.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						// Clearing the patient sets the key to null, not 0.
						this._PatientDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write so a tracking DataContext can capture the original
		/// values before they change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object is built on each call because it carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
