/*
 * Maps one row of dbo.Procedures for LINQ to SQL: scalar properties hold the columns, EntitySet
 * fields hold child rows keyed on ProcedureDBID, and EntityRef fields hold the Org and Modality
 * parents. Each scalar setter ignores writes of an equal value; otherwise it calls a partial hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls a second hook. The
 * constructor wires every child collection to attach and detach handlers that set or clear the
 * child's Procedure. The parent setters keep both sides of each link in step and copy the parent's
 * key into OrgId or Modality. After a parent has been loaded or assigned, the matching key can no
 * longer be set directly.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Procedures")]
	public partial class Procedure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is used for every PropertyChanging
		/// event, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert reads the new value back into
		/// this field after an insert, so it holds zero until then.
		/// </summary>
		private long _ProcedureDBID;
		
		private string _OrgId;
		
		private string _ProcedureId;
		
		private string _Name;
		
		private string _Modality;
		
		private bool _IsArchived;
		
		private string _ICD10Code;
		
		private System.Nullable<int> _DefaultDuration;
		
		private double _AverageReportWriteTime;
		
		private byte _NumberOfBodyParts;
		
		private System.Nullable<System.DateTime> _TimeCreated;
		
		/// <summary>
		/// Child collections join on ProcedureDBID. They are created in the constructor, so they
		/// are never null.
		/// </summary>
		private EntitySet<ProcedureResource> _ProcedureResources;
		
		private EntitySet<ProcedureSafetyQuestion> _ProcedureSafetyQuestions;
		
		private EntitySet<ProcedurePreparation> _ProcedurePreparations;
		
		private EntitySet<ProcedureSpeciality> _ProcedureSpecialities;
		
		private EntitySet<Exam> _Exams;
		
		/// <summary>
		/// The scalar _Modality field stores this parent's key string; this reference stores the
		/// entity.
		/// </summary>
		private EntityRef<Modality> _Modality1;
		
		private EntityRef<Org> _Org;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no implementing declaration make these calls do nothing; an
    /// implementation can observe or validate every change.
    /// </summary>
    partial void OnCreated();
    partial void OnProcedureDBIDChanging(long value);
    partial void OnProcedureDBIDChanged();
    partial void OnOrgIdChanging(string value);
    partial void OnOrgIdChanged();
    partial void OnProcedureIdChanging(string value);
    partial void OnProcedureIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnModalityChanging(string value);
    partial void OnModalityChanged();
    partial void OnIsArchivedChanging(bool value);
    partial void OnIsArchivedChanged();
    partial void OnICD10CodeChanging(string value);
    partial void OnICD10CodeChanged();
    partial void OnDefaultDurationChanging(System.Nullable<int> value);
    partial void OnDefaultDurationChanged();
    partial void OnAverageReportWriteTimeChanging(double value);
    partial void OnAverageReportWriteTimeChanged();
    partial void OnNumberOfBodyPartsChanging(byte value);
    partial void OnNumberOfBodyPartsChanged();
    partial void OnTimeCreatedChanging(System.Nullable<System.DateTime> value);
    partial void OnTimeCreatedChanged();
    #endregion
		
		public Procedure()
		{
			this._ProcedureResources = new EntitySet<ProcedureResource>(new Action<ProcedureResource>(this.attach_ProcedureResources), new Action<ProcedureResource>(this.detach_ProcedureResources));
			this._ProcedureSafetyQuestions = new EntitySet<ProcedureSafetyQuestion>(new Action<ProcedureSafetyQuestion>(this.attach_ProcedureSafetyQuestions), new Action<ProcedureSafetyQuestion>(this.detach_ProcedureSafetyQuestions));
			this._ProcedurePreparations = new EntitySet<ProcedurePreparation>(new Action<ProcedurePreparation>(this.attach_ProcedurePreparations), new Action<ProcedurePreparation>(this.detach_ProcedurePreparations));
			this._ProcedureSpecialities = new EntitySet<ProcedureSpeciality>(new Action<ProcedureSpeciality>(this.attach_ProcedureSpecialities), new Action<ProcedureSpeciality>(this.detach_ProcedureSpecialities));
			this._Exams = new EntitySet<Exam>(new Action<Exam>(this.attach_Exams), new Action<Exam>(this.detach_Exams));
			// A default EntityRef has nothing loaded or assigned, so OrgId and Modality stay
			// directly settable until a parent is loaded or assigned.
			this._Modality1 = default(EntityRef<Modality>);
			this._Org = default(EntityRef<Org>);
			// Runs last, so an implementation can already use the collections.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ProcedureDBID
		{
			get
			{
				return this._ProcedureDBID;
			}
			set
			{
				// An equal value returns here without hooks or events. For example, writing 5 over
				// 5 raises nothing.
				if ((this._ProcedureDBID != value))
				{
					this.OnProcedureDBIDChanging(value);
					// PropertyChanging fires before the field is written, so a change tracker can
					// still read the old value.
					this.SendPropertyChanging();
					this._ProcedureDBID = value;
					this.SendPropertyChanged("ProcedureDBID");
					this.OnProcedureDBIDChanged();
				}
			}
		}
		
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
					// Once an Org is loaded or assigned, the key must be changed through the Org
					// property. Otherwise the key and the reference could disagree.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureId", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string ProcedureId
		{
			get
			{
				return this._ProcedureId;
			}
			set
			{
				if ((this._ProcedureId != value))
				{
					this.OnProcedureIdChanging(value);
					this.SendPropertyChanging();
					this._ProcedureId = value;
					this.SendPropertyChanged("ProcedureId");
					this.OnProcedureIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks no length. The limit of 64 Unicode characters belongs only to the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(64) NOT NULL", CanBeNull=false)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string Modality
		{
			get
			{
				return this._Modality;
			}
			set
			{
				if ((this._Modality != value))
				{
					// Same rule as OrgId: once Modality1 is loaded or assigned, assigning a new
					// Modality1 is the only way to change this key.
					if (this._Modality1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnModalityChanging(value);
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
					this.OnModalityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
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
					this.OnIsArchivedChanging(value);
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
					this.OnIsArchivedChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable fixed-length column. SQL Server pads shorter values with trailing spaces, so a
		/// stored value read back may not equal the string written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICD10Code", DbType="Char(7)")]
		public string ICD10Code
		{
			get
			{
				return this._ICD10Code;
			}
			set
			{
				if ((this._ICD10Code != value))
				{
					this.OnICD10CodeChanging(value);
					this.SendPropertyChanging();
					this._ICD10Code = value;
					this.SendPropertyChanged("ICD10Code");
					this.OnICD10CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDuration", DbType="Int")]
		public System.Nullable<int> DefaultDuration
		{
			get
			{
				return this._DefaultDuration;
			}
			set
			{
				// This is a lifted comparison. Null over null counts as equal and does nothing;
				// null over 30 counts as different and raises events.
				if ((this._DefaultDuration != value))
				{
					this.OnDefaultDurationChanging(value);
					this.SendPropertyChanging();
					this._DefaultDuration = value;
					this.SendPropertyChanged("DefaultDuration");
					this.OnDefaultDurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageReportWriteTime", DbType="Float NOT NULL")]
		public double AverageReportWriteTime
		{
			get
			{
				return this._AverageReportWriteTime;
			}
			set
			{
				// Comparing doubles with != is always true when either side is NaN, so writing NaN
				// raises events even over NaN.
				if ((this._AverageReportWriteTime != value))
				{
					this.OnAverageReportWriteTimeChanging(value);
					this.SendPropertyChanging();
					this._AverageReportWriteTime = value;
					this.SendPropertyChanged("AverageReportWriteTime");
					this.OnAverageReportWriteTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// A byte and a TinyInt column both cover 0 to 255, so any value the property accepts fits
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfBodyParts", DbType="TinyInt NOT NULL")]
		public byte NumberOfBodyParts
		{
			get
			{
				return this._NumberOfBodyParts;
			}
			set
			{
				if ((this._NumberOfBodyParts != value))
				{
					this.OnNumberOfBodyPartsChanging(value);
					this.SendPropertyChanging();
					this._NumberOfBodyParts = value;
					this.SendPropertyChanged("NumberOfBodyParts");
					this.OnNumberOfBodyPartsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCreated", DbType="datetime")]
		public System.Nullable<System.DateTime> TimeCreated
		{
			get
			{
				return this._TimeCreated;
			}
			set
			{
				if ((this._TimeCreated != value))
				{
					this.OnTimeCreatedChanging(value);
					this.SendPropertyChanging();
					this._TimeCreated = value;
					this.SendPropertyChanged("TimeCreated");
					this.OnTimeCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedureResource", Storage="_ProcedureResources", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID")]
		public EntitySet<ProcedureResource> ProcedureResources
		{
			get
			{
				return this._ProcedureResources;
			}
			set
			{
				// Assign replaces the collection's contents. For entities it adds or removes, the
				// attach and detach handlers below set or clear their Procedure.
				this._ProcedureResources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedureSafetyQuestion", Storage="_ProcedureSafetyQuestions", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID")]
		public EntitySet<ProcedureSafetyQuestion> ProcedureSafetyQuestions
		{
			get
			{
				return this._ProcedureSafetyQuestions;
			}
			set
			{
				this._ProcedureSafetyQuestions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedurePreparation", Storage="_ProcedurePreparations", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID")]
		public EntitySet<ProcedurePreparation> ProcedurePreparations
		{
			get
			{
				return this._ProcedurePreparations;
			}
			set
			{
				this._ProcedurePreparations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_ProcedureSpeciality", Storage="_ProcedureSpecialities", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procedure_Exam", Storage="_Exams", ThisKey="ProcedureDBID", OtherKey="ProcedureDBID")]
		public EntitySet<Exam> Exams
		{
			get
			{
				return this._Exams;
			}
			set
			{
				this._Exams.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey is the scalar Modality column and OtherKey is the parent's Modality1 member.
		/// IsForeignKey marks this side as holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_Procedure", Storage="_Modality1", ThisKey="Modality", OtherKey="Modality1", IsForeignKey=true)]
		public Modality Modality1
		{
			get
			{
				return this._Modality1.Entity;
			}
			set
			{
				Modality previousValue = this._Modality1.Entity;
				// The body also runs when nothing has been loaded or assigned yet. Assigning null
				// at first use then marks the reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Modality1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removal means that if removal calls back
						// into this setter with null, the setter sees null already set and returns
						// at once.
						this._Modality1.Entity = null;
						previousValue.Procedures.Remove(this);
					}
					// The new parent is stored before being added to its Procedures. A callback
					// assigning the same value then finds it equal and already assigned, and
					// stops.
					this._Modality1.Entity = value;
					if ((value != null))
					{
						value.Procedures.Add(this);
						// The setter writes the key field directly. The Modality setter would
						// throw here because the reference now holds a value.
						this._Modality = value.Modality1;
					}
					else
					{
						// Clearing the parent clears the key to null. No event is raised for
						// Modality, only for Modality1.
						this._Modality = default(string);
					}
					this.SendPropertyChanged("Modality1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Procedure", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// Same flow as Modality1: detach from the old Org's Procedures, attach to the new
				// one, then copy the key.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.Procedures.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.Procedures.Add(this);
						// The key is copied from the new parent, which bypasses the OrgId setter
						// and its exception.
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
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, no event is raised. The handler is read again between the check
			// and the call.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, each call allocates args carrying the property name, so
				// listeners know what changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region Attachment handlers
		/// <summary>
		/// The EntitySet calls this when an entity is added. Raising PropertyChanging first marks
		/// this procedure as changing. The entity's Procedure is then pointed back here.
		/// </summary>
		private void attach_ProcedureResources(ProcedureResource entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity is removed. The entity's link is cleared to null
		/// rather than repointed.
		/// </summary>
		private void detach_ProcedureResources(ProcedureResource entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = null;
		}
		
		private void attach_ProcedureSafetyQuestions(ProcedureSafetyQuestion entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = this;
		}
		
		private void detach_ProcedureSafetyQuestions(ProcedureSafetyQuestion entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = null;
		}
		
		private void attach_ProcedurePreparations(ProcedurePreparation entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = this;
		}
		
		private void detach_ProcedurePreparations(ProcedurePreparation entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = null;
		}
		
		private void attach_ProcedureSpecialities(ProcedureSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = this;
		}
		
		private void detach_ProcedureSpecialities(ProcedureSpeciality entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = null;
		}
		
		/// <summary>
		/// Exams follow the same pattern as the other collections. Adding an exam to Exams also
		/// sets that exam's Procedure to this instance.
		/// </summary>
		private void attach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = this;
		}
		
		/// <summary>
		/// Removing an exam from Exams clears its Procedure, which leaves that exam without a
		/// parent procedure until another is assigned.
		/// </summary>
		private void detach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Procedure = null;
		}
		#endregion
	}
}
#pragma warning restore 1591
