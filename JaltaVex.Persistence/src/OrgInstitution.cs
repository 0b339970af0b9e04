/*
 * Maps one row of the dbo.OrgInstitutions table to an object for LINQ to SQL. Scalar columns are
 * held in private fields and exposed through properties that raise PropertyChanging before and
 * PropertyChanged after each real change. Child rows that point back through their own institution
 * key are kept in EntitySet collections, and the owning Org and the single address are held in
 * EntityRef references. Adding to or removing from a collection runs an attach or detach callback
 * that sets the child's OrgInstitution back-reference. The Org setter updates both the Org's
 * OrgInstitutions set and the OrgId column, so both sides of each link stay in step.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgInstitutions")]
	public class OrgInstitution : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Database-generated identity value, separate from the ID primary key; AutoSync.Always
		/// makes the data context read it back from the row after inserts and updates.
		/// </summary>
		private long _UID;
		
		/// <summary>
		/// String primary key of the row; every association in this class except Org uses it as
		/// ThisKey, matched against a column of the child table.
		/// </summary>
		private string _ID;
		
		private string _OrgId;
		
		private string _Name;
		
		private string _DICOMMatchingStrings;
		
		private string _RISID;
		
		private string _AccessionNumberPart;
		
		private System.Nullable<short> _AccessionNumberFixMode;
		
		private System.Nullable<short> _Type;
		
		private bool _IsReferrer;
		
		private bool _IsDefaultReferrer;
		
		private EntitySet<OrgInstitutionUserSlot> _OrgInstitutionUserSlots;
		
		private EntitySet<AppointmentsUser> _AppointmentsUsers;
		
		private EntitySet<OrgDataRoute> _OrgDataRoutes;
		
		private EntityRef<OrgInstitutionAddress> _OrgInstitutionAddresses;
		
		private EntitySet<Patient> _Patients;
		
		private EntitySet<Appointment> _Appointments;
		
		private EntitySet<Study> _Studies;
		
		private EntitySet<OrgInstitutionReportTag> _OrgInstitutionReportTags;
		
		/// <summary>
		/// Reference to the owning Org; once it has been loaded or assigned, OrgId can only change
		/// through the Org property.
		/// </summary>
		private EntityRef<Org> _Org;

		/// <summary>
		/// Each collection is created with its attach and detach callbacks, so later Add and Remove
		/// calls fix up the child's back-reference. The two references start empty and unloaded,
		/// which lets the first assignment to Org or OrgInstitutionAddresses go through even when
		/// it assigns null.
		/// </summary>
		public OrgInstitution()
		{
			this._OrgInstitutionUserSlots = new EntitySet<OrgInstitutionUserSlot>(new Action<OrgInstitutionUserSlot>(this.attach_OrgInstitutionUserSlots), new Action<OrgInstitutionUserSlot>(this.detach_OrgInstitutionUserSlots));
			this._AppointmentsUsers = new EntitySet<AppointmentsUser>(new Action<AppointmentsUser>(this.attach_AppointmentsUsers), new Action<AppointmentsUser>(this.detach_AppointmentsUsers));
			this._OrgDataRoutes = new EntitySet<OrgDataRoute>(new Action<OrgDataRoute>(this.attach_OrgDataRoutes), new Action<OrgDataRoute>(this.detach_OrgDataRoutes));
			this._OrgInstitutionAddresses = default(EntityRef<OrgInstitutionAddress>);
			this._Patients = new EntitySet<Patient>(new Action<Patient>(this.attach_Patients), new Action<Patient>(this.detach_Patients));
			this._Appointments = new EntitySet<Appointment>(new Action<Appointment>(this.attach_Appointments), new Action<Appointment>(this.detach_Appointments));
			this._Studies = new EntitySet<Study>(new Action<Study>(this.attach_Studies), new Action<Study>(this.detach_Studies));
			this._OrgInstitutionReportTags = new EntitySet<OrgInstitutionReportTag>(new Action<OrgInstitutionReportTag>(this.attach_OrgInstitutionReportTags), new Action<OrgInstitutionReportTag>(this.detach_OrgInstitutionReportTags));
			this._Org = default(EntityRef<Org>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// Setting a property to its current value raises no events, so the change tracker
				// only sees real edits; every scalar property in this class follows the same
				// pattern.
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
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
					// Once Org has been loaded or assigned, writing a different key here would
					// leave the column and the loaded Org disagreeing, so the setter throws. To
					// move the institution, assign Org instead, which writes _OrgId directly and
					// skips this check.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DICOMMatchingStrings", DbType="NVarChar(200)")]
		public string DICOMMatchingStrings
		{
			get
			{
				return this._DICOMMatchingStrings;
			}
			set
			{
				if ((this._DICOMMatchingStrings != value))
				{
					this.SendPropertyChanging();
					this._DICOMMatchingStrings = value;
					this.SendPropertyChanged("DICOMMatchingStrings");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumberPart", DbType="VarChar(10)")]
		public string AccessionNumberPart
		{
			get
			{
				return this._AccessionNumberPart;
			}
			set
			{
				if ((this._AccessionNumberPart != value))
				{
					this.SendPropertyChanging();
					this._AccessionNumberPart = value;
					this.SendPropertyChanged("AccessionNumberPart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumberFixMode", DbType="SmallInt")]
		public System.Nullable<short> AccessionNumberFixMode
		{
			get
			{
				return this._AccessionNumberFixMode;
			}
			set
			{
				// The comparison on nullable shorts is lifted: null against null counts as equal
				// and raises nothing, while null against 0 counts as a change.
				if ((this._AccessionNumberFixMode != value))
				{
					this.SendPropertyChanging();
					this._AccessionNumberFixMode = value;
					this.SendPropertyChanged("AccessionNumberFixMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="SmallInt")]
		public System.Nullable<short> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReferrer", DbType="Bit NOT NULL")]
		public bool IsReferrer
		{
			get
			{
				return this._IsReferrer;
			}
			set
			{
				if ((this._IsReferrer != value))
				{
					this.SendPropertyChanging();
					this._IsReferrer = value;
					this.SendPropertyChanged("IsReferrer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultReferrer", DbType="Bit NOT NULL")]
		public bool IsDefaultReferrer
		{
			get
			{
				return this._IsDefaultReferrer;
			}
			set
			{
				if ((this._IsDefaultReferrer != value))
				{
					this.SendPropertyChanging();
					this._IsDefaultReferrer = value;
					this.SendPropertyChanged("IsDefaultReferrer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgInstitutionUserSlot", Storage="_OrgInstitutionUserSlots", ThisKey="ID", OtherKey="InstitutionId")]
		public EntitySet<OrgInstitutionUserSlot> OrgInstitutionUserSlots
		{
			get
			{
				return this._OrgInstitutionUserSlots;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the field
				// itself, so the attach and detach callbacks set up in the constructor stay in
				// effect.
				this._OrgInstitutionUserSlots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_AppointmentsUser", Storage="_AppointmentsUsers", ThisKey="ID", OtherKey="InstitutionID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgDataRoute", Storage="_OrgDataRoutes", ThisKey="ID", OtherKey="RouteInstitutionId")]
		public EntitySet<OrgDataRoute> OrgDataRoutes
		{
			get
			{
				return this._OrgDataRoutes;
			}
			set
			{
				this._OrgDataRoutes.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link in which the address row holds the key (its InstitutionID is matched to
		/// ID). This side has no column to update and only sets the address's back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgInstitutionAddress", Storage="_OrgInstitutionAddresses", ThisKey="ID", OtherKey="InstitutionID", IsUnique=true, IsForeignKey=false)]
		public OrgInstitutionAddress OrgInstitutionAddresses
		{
			get
			{
				return this._OrgInstitutionAddresses.Entity;
			}
			set
			{
				OrgInstitutionAddress previousValue = this._OrgInstitutionAddresses.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even if it
				// equals the current entity. For example, assigning null on a fresh object still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._OrgInstitutionAddresses.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old address is unlinked before the new one is stored. The field is
					// cleared first so that if the address side calls back into this setter, it
					// finds the reference already empty.
					if ((previousValue != null))
					{
						this._OrgInstitutionAddresses.Entity = null;
						previousValue.OrgInstitution = null;
					}
					this._OrgInstitutionAddresses.Entity = value;
					if ((value != null))
					{
						value.OrgInstitution = this;
					}
					this.SendPropertyChanged("OrgInstitutionAddresses");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Patient", Storage="_Patients", ThisKey="ID", OtherKey="InstitutionID")]
		public EntitySet<Patient> Patients
		{
			get
			{
				return this._Patients;
			}
			set
			{
				this._Patients.Assign(value);
			}
		}
		
		/// <summary>
		/// Appointments link to this institution through their InsurerInstitutionID column, not
		/// through an InstitutionID column like Patients and Studies.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Appointment", Storage="_Appointments", ThisKey="ID", OtherKey="InsurerInstitutionID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_Study", Storage="_Studies", ThisKey="ID", OtherKey="InstitutionID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgInstitution_OrgInstitutionReportTag", Storage="_OrgInstitutionReportTags", ThisKey="ID", OtherKey="InstitutionID")]
		public EntitySet<OrgInstitutionReportTag> OrgInstitutionReportTags
		{
			get
			{
				return this._OrgInstitutionReportTags;
			}
			set
			{
				this._OrgInstitutionReportTags.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgInstitution", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
					// The field is cleared before Remove so that if removing from the old Org's
					// collection calls back into this setter, the reference is already empty and
					// the call does nothing further.
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.OrgInstitutions.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// Adding to the new Org's set and copying its key keep the collection, the
						// reference and the column in agreement. For example, assigning an Org
						// whose OrgId is "A" sets _OrgId to "A", and assigning null afterwards
						// sets it back to null.
						value.OrgInstitutions.Add(this);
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, so handlers learn that the
		/// object is about to change but not which property. Every setter and attach/detach
		/// callback calls it before modifying state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the change with the property name; only the property setters call it, not
		/// the attach and detach callbacks.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a slot is added to OrgInstitutionUserSlots. It announces the change, then
		/// points the slot at this institution through the slot's own setter.
		/// </summary>
		private void attach_OrgInstitutionUserSlots(OrgInstitutionUserSlot entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the slot's back-reference; the callback pairs below follow
		/// the same pattern for their own child types.
		/// </summary>
		private void detach_OrgInstitutionUserSlots(OrgInstitutionUserSlot entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_AppointmentsUsers(AppointmentsUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_Patients(Patient entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_Patients(Patient entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		private void attach_OrgInstitutionReportTags(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = this;
		}
		
		private void detach_OrgInstitutionReportTags(OrgInstitutionReportTag entity)
		{
			this.SendPropertyChanging();
			entity.OrgInstitution = null;
		}
		
		/// <summary>
		/// One instance is shared by all objects of this class, since PropertyChanging carries an
		/// empty property name and there is nothing per call to record.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Used in LINQ expressions only")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
