/*
 * A LINQ to SQL entity for one row of dbo.OrgRISStudyObs, keyed by a string ID and holding an
 * accession number, reporting physician name, timestamps, a completion flag and gateway and study
 * identifiers. Each column setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it, so a change tracker can see the
 * old value. The Org and Patient references keep their key columns in step and add or remove this
 * record from the other side's OrgRISStudyObs collection. The OrgHL7Messages set is the
 * one-to-many side, and its callbacks point each added or removed message back at this record.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgRISStudyObs")]
	public class OrgRISStudyOb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with no property name is passed on every PropertyChanging event,
		/// so no allocation happens per change and listeners are not told which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _OrgRISStudyObsID;
		
		private string _OrgID;
		
		private string _AccessionNumber;
		
		private string _RptPhysName;
		
		private System.Nullable<System.DateTime> _RptTime;
		
		private System.Nullable<System.DateTime> _CreatedTime;
		
		private System.Nullable<System.DateTime> _UpdatedTime;
		
		private System.Nullable<long> _PatientDBID;
		
		private bool _IsCompleted;
		
		private string _GatewayDBID;
		
		private string _StudyOUID;
		
		private EntitySet<OrgHL7Message> _OrgHL7Messages;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<Patient> _Patient;

		public OrgRISStudyOb()
		{
			// The two callbacks run when a message enters or leaves the set, so adding to the
			// collection is enough to link the message to this record.
			this._OrgHL7Messages = new EntitySet<OrgHL7Message>(new Action<OrgHL7Message>(this.attach_OrgHL7Messages), new Action<OrgHL7Message>(this.detach_OrgHL7Messages));
			this._Org = default(EntityRef<Org>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// Primary key column, a VarChar(50) that cannot be null; unlike OrgID and PatientDBID its
		/// setter has no reference guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgRISStudyObsID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string OrgRISStudyObsID
		{
			get
			{
				return this._OrgRISStudyObsID;
			}
			set
			{
				// Comparing first means assigning the same value raises no events and marks
				// nothing as changed.
				if ((this._OrgRISStudyObsID != value))
				{
					this.SendPropertyChanging();
					this._OrgRISStudyObsID = value;
					this.SendPropertyChanged("OrgRISStudyObsID");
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
					// Once Org has been loaded or assigned it owns this key, and a direct write
					// would let the two disagree, so the setter throws; change the Org property
					// instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RptPhysName", DbType="VarChar(100)")]
		public string RptPhysName
		{
			get
			{
				return this._RptPhysName;
			}
			set
			{
				if ((this._RptPhysName != value))
				{
					this.SendPropertyChanging();
					this._RptPhysName = value;
					this.SendPropertyChanged("RptPhysName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RptTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> RptTime
		{
			get
			{
				return this._RptTime;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, while null against any
				// time counts as a change.
				if ((this._RptTime != value))
				{
					this.SendPropertyChanging();
					this._RptTime = value;
					this.SendPropertyChanged("RptTime");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdatedTime
		{
			get
			{
				return this._UpdatedTime;
			}
			set
			{
				if ((this._UpdatedTime != value))
				{
					this.SendPropertyChanging();
					this._UpdatedTime = value;
					this.SendPropertyChanged("UpdatedTime");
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
					// Same guard as OrgID: after Patient is loaded or assigned, PatientDBID can
					// only change through the Patient property.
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
		/// Bit NOT NULL, so a new instance holds false until set.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="varchar (100)")]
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
					this.SendPropertyChanging();
					this._StudyOUID = value;
					this.SendPropertyChanged("StudyOUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgRISStudyOb_OrgHL7Message", Storage="_OrgHL7Messages", ThisKey="OrgRISStudyObsID", OtherKey="OrgRISStudyObsID")]
		public EntitySet<OrgHL7Message> OrgHL7Messages
		{
			get
			{
				return this._OrgHL7Messages;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks still apply.
				this._OrgHL7Messages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgRISStudyOb", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the first assignment through even when it matches the
				// current entity, for example null on a fresh record, so that assignment is
				// recorded on the reference.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that if removal leads back into this setter
						// with null, the previous value is already gone and the condition above is
						// false.
						this._Org.Entity = null;
						previousValue.OrgRISStudyObs.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgRISStudyObs.Add(this);
						// Writes the field, not the OrgID property, whose guard would throw now
						// that the reference holds a value.
						this._OrgID = value.OrgId;
					}
					else
					{
						// Assigning a null Org also clears the key, so the row keeps no foreign
						// key to an organisation.
						this._OrgID = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_OrgRISStudyOb", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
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
						// Cleared before Remove for the same reason as in the Org setter.
						this._Patient.Entity = null;
						previousValue.OrgRISStudyObs.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.OrgRISStudyObs.Add(this);
						// Copies the patient's PatientDBID into the key field directly, bypassing
						// the guarded PatientDBID setter.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						// A null Patient leaves PatientDBID null rather than zero.
						this._PatientDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Patient");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, always with the shared nameless args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args naming the changed property, for example "Org" after the Org setter has
		/// written both the reference and OrgID.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_OrgHL7Messages(OrgHL7Message entity)
		{
			// Adding a message counts as a change to this record, so PropertyChanging fires before
			// the link is made.
			this.SendPropertyChanging();
			// Setting the message's own reference is what ties it to this record's key.
			entity.OrgRISStudyOb = this;
		}
		
		private void detach_OrgHL7Messages(OrgHL7Message entity)
		{
			this.SendPropertyChanging();
			// Removing a message from the set clears its reference to this record.
			entity.OrgRISStudyOb = null;
		}
	}
}
