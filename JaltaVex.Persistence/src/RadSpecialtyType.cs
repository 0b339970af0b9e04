/*
 * Maps rows of dbo.RadSpecialtyTypes to objects for LINQ to SQL. It has five scalar columns, five
 * one-to-many child sets keyed on DBID, and a foreign-key reference to Org through OrgID. Scalar
 * setters raise PropertyChanging before a real change and PropertyChanged after it, so a
 * DataContext can track edits. The attach and detach callbacks and the Org setter keep both ends
 * of each association in step when children or the parent Org are added, removed or replaced.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[Table(Name="dbo.RadSpecialtyTypes")]
	public class RadSpecialtyType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging handlers learn only
		/// that this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _Specialty;
		
		private string _OrgID;
		
		private bool _IsArchived;
		
		private string _Code;
		
		private EntitySet<UserSlotRadSpecialtyType> _UserSlotRadSpecialtyTypes;
		
		private EntitySet<ProcedureSpeciality> _ProcedureSpecialities;
		
		private EntitySet<ExamSpeciality> _ExamSpecialities;

		private EntitySet<ModalityPeerReviewSpecialtySetting> _ModalityPeerReviewSpecialtySettings;
		
		private EntitySet<UserPRSpecialtySetting> _UserPRSpecialtySettings;
		
		private EntityRef<Org> _Org;
		
		public RadSpecialtyType()
		{
			// Each set gets attach and detach callbacks, so adding a child to the set points the
			// child back at this entity, and removing it clears that link.
			this._UserSlotRadSpecialtyTypes = new EntitySet<UserSlotRadSpecialtyType>(new Action<UserSlotRadSpecialtyType>(this.attach_UserSlotRadSpecialtyTypes), new Action<UserSlotRadSpecialtyType>(this.detach_UserSlotRadSpecialtyTypes));
			this._ProcedureSpecialities = new EntitySet<ProcedureSpeciality>(new Action<ProcedureSpeciality>(this.attach_ProcedureSpecialities), new Action<ProcedureSpeciality>(this.detach_ProcedureSpecialities));
			this._ExamSpecialities = new EntitySet<ExamSpeciality>(new Action<ExamSpeciality>(this.attach_ExamSpecialities), new Action<ExamSpeciality>(this.detach_ExamSpecialities));
			this._ModalityPeerReviewSpecialtySettings = new EntitySet<ModalityPeerReviewSpecialtySetting>(new Action<ModalityPeerReviewSpecialtySetting>(this.attach_ModalityPeerReviewSpecialtySettings), new Action<ModalityPeerReviewSpecialtySetting>(this.detach_ModalityPeerReviewSpecialtySettings));
			this._UserPRSpecialtySettings = new EntitySet<UserPRSpecialtySetting>(new Action<UserPRSpecialtySetting>(this.attach_UserPRSpecialtySettings), new Action<UserPRSpecialtySetting>(this.detach_UserPRSpecialtySettings));
			// A default EntityRef has no loaded or assigned value, so OrgID stays writable until
			// Org is loaded or assigned.
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert copies it back after
		/// insert. Until then DBID keeps its default of 0.
		/// </summary>
		[Column(Storage="_DBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DBID
		{
			get
			{
				return this._DBID;
			}
			set
			{
				// Setting the same value again raises no events, so an unchanged property is not
				// seen as an edit.
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[Column(Storage="_Specialty", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Specialty
		{
			get
			{
				return this._Specialty;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal but separate
				// string raises nothing.
				if ((this._Specialty != value))
				{
					this.SendPropertyChanging();
					this._Specialty = value;
					this.SendPropertyChanged("Specialty");
				}
			}
		}
		
		[Column(Storage="_OrgID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					// Once Org has been loaded or assigned, changing the raw key throws. The key
					// then has to change through the Org property, which keeps the reference and
					// the key in agreement.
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
		
		[Column(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		[Column(Storage="_Code", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[Association(Name="RadSpecialtyType_UserSlotRadSpecialtyType", Storage="_UserSlotRadSpecialtyTypes", ThisKey="DBID", OtherKey="RadSpecialtyDBID")]
		public EntitySet<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes
		{
			get
			{
				return this._UserSlotRadSpecialtyTypes;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the callbacks wired in the constructor stay in place.
				this._UserSlotRadSpecialtyTypes.Assign(value);
			}
		}
		
		[Association(Name="RadSpecialtyType_ProcedureSpeciality", Storage="_ProcedureSpecialities", ThisKey="DBID", OtherKey="SpecialityDBID")]
		public EntitySet<ProcedureSpeciality> ProcedureSpecialities
		{
			get
			{
				return this._ProcedureSpecialities;
			}
			set
			{
				this._ProcedureSpecialities.Assign(value);
			}
		}

		
		[Association(Name="RadSpecialtyType_ExamSpeciality", Storage="_ExamSpecialities", ThisKey="DBID", OtherKey="SpecialityDBID")]
		public EntitySet<ExamSpeciality> ExamSpecialities
		{
			get
			{
				return this._ExamSpecialities;
			}
			set
			{
				this._ExamSpecialities.Assign(value);
			}
		}

		
		[Association(Name="RadSpecialtyType_ModalityPeerReviewSpecialtySetting", Storage="_ModalityPeerReviewSpecialtySettings", ThisKey="DBID", OtherKey="RadSpecialtyTypeDBID")]
		public EntitySet<ModalityPeerReviewSpecialtySetting> ModalityPeerReviewSpecialtySettings
		{
			get
			{
				return this._ModalityPeerReviewSpecialtySettings;
			}
			set
			{
				this._ModalityPeerReviewSpecialtySettings.Assign(value);
			}
		}
		
		[Association(Name="RadSpecialtyType_UserPRSpecialtySetting", Storage="_UserPRSpecialtySettings", ThisKey="DBID", OtherKey="RadSpecialtyTypeDBID")]
		public EntitySet<UserPRSpecialtySetting> UserPRSpecialtySettings
		{
			get
			{
				return this._UserPRSpecialtySettings;
			}
			set
			{
				this._UserPRSpecialtySettings.Assign(value);
			}
		}
		
		[Association(Name="Org_RadSpecialtyType", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second condition lets the first assignment go through even when it matches
				// the current entity. For example, assigning null to a never-loaded reference
				// still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old Org's collection,
						// so any call back into this setter during Remove sees no previous Org.
						this._Org.Entity = null;
						previousValue.RadSpecialtyTypes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.RadSpecialtyTypes.Add(this);
						// The key is written to the field, not through OrgID. The OrgID setter
						// would throw here because _Org now has an assigned value.
						this._OrgID = value.OrgId;
					}
					else
					{
						// With no Org, the key is reset to null so it no longer names the old Org.
						this._OrgID = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the field is written, giving a change tracker the chance to record
				// original values first.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per call carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to UserSlotRadSpecialtyTypes. For example, Add(x) ends with
		/// x.RadSpecialtyType pointing at this entity. The other attach methods follow the same
		/// pattern for their sets.
		/// </summary>
		private void attach_UserSlotRadSpecialtyTypes(UserSlotRadSpecialtyType entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = this;
		}
		
		/// <summary>
		/// Runs when a child is removed from the set and clears that child's back-reference. The
		/// other detach methods do the same for their sets.
		/// </summary>
		private void detach_UserSlotRadSpecialtyTypes(UserSlotRadSpecialtyType entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = null;
		}
		
		private void attach_ProcedureSpecialities(ProcedureSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = this;
		}
		
		private void detach_ProcedureSpecialities(ProcedureSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = null;
		}
		
		private void attach_ExamSpecialities(ExamSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = this;
		}
		
		private void detach_ExamSpecialities(ExamSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = null;
		}
		
		private void attach_ModalityPeerReviewSpecialtySettings(ModalityPeerReviewSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = this;
		}
		
		private void detach_ModalityPeerReviewSpecialtySettings(ModalityPeerReviewSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.RadSpecialtyType = null;
		}
		
		private void attach_UserPRSpecialtySettings(UserPRSpecialtySetting entity)
		{
			// As with the other sets, this entity is reported as changing before the child's
			// reference is set, since its collection contents change.
			this.SendPropertyChanging();
			entity.RadSpecialtyType = this;
		}
		
		private void detach_UserPRSpecialtySettings(UserPRSpecialtySetting entity)
		{
			// Clearing the child's reference is the counterpart of attach, so a removed setting no
			// longer points at this specialty.
			this.SendPropertyChanging();
			entity.RadSpecialtyType = null;
		}
	}
}
