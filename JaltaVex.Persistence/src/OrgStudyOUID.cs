/*
 * Maps one row of the dbo.OrgStudyOUID table for LINQ to SQL. The row is keyed by the pair
 * StudyOUID and OrgId. It links to three parents (Org, OrgContract, DiseaseCode), three one-to-one
 * dependents (StudyThread, Study, Exam) and five child collections. Scalar setters raise
 * PropertyChanging before each write and PropertyChanged after it, which is how a change tracker
 * learns of edits. Once the matching parent reference is loaded or assigned, the key setters
 * refuse changes, because from then on the parent setters own those fields and copy them from the
 * parent. Each reference setter also updates the other row's collection or back-reference, so both
 * ends stay in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgStudyOUID")]
	public class OrgStudyOUID : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// SendPropertyChanging reuses this one instance on every call in every instance, so no
		/// object is allocated per edit. Listeners learn that something is about to change, but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _StudyOUID;
		
		private string _OrgId;
		
		private System.Nullable<long> _DiseaseCodeDBID;
		
		private string _ContractCode;
		
		/// <summary>
		/// Child collections. The constructor builds each one with attach and detach callbacks, so
		/// adding an item to a set or removing one rewrites that item's OrgStudyOUID reference.
		/// </summary>
		private EntitySet<StudyUser> _StudyUsers;
		
		private EntitySet<RejectedStudyReportingAudit> _RejectedStudyReportingAudits;
		
		private EntitySet<StudyNotification> _StudyNotifications;
		
		private EntitySet<StudyThreadUser> _StudyThreadUsers;
		
		/// <summary>
		/// One-to-one references whose key lives on the other row (IsForeignKey=false). Setting one
		/// points the other row back at this instance but changes no key field here.
		/// </summary>
		private EntityRef<StudyThread> _StudyThread;
		
		private EntityRef<Study> _Study;
		
		private EntitySet<StudyGlobalEntity> _StudyGlobalEntities;
		
		private EntityRef<Exam> _Exam;
		
		/// <summary>
		/// Parent references whose key is stored in this row. Assigning one copies the parent's key
		/// into _DiseaseCodeDBID, _OrgId or _ContractCode.
		/// </summary>
		private EntityRef<DiseaseCode> _DiseaseCode;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<OrgContract> _OrgContract;
		
		public OrgStudyOUID()
		{
			// EntitySet runs the first callback on each add and the second on each remove. So a
			// StudyUser placed in StudyUsers gets its OrgStudyOUID set to this without a separate
			// call.
			this._StudyUsers = new EntitySet<StudyUser>(new Action<StudyUser>(this.attach_StudyUsers), new Action<StudyUser>(this.detach_StudyUsers));
			this._RejectedStudyReportingAudits = new EntitySet<RejectedStudyReportingAudit>(new Action<RejectedStudyReportingAudit>(this.attach_RejectedStudyReportingAudits), new Action<RejectedStudyReportingAudit>(this.detach_RejectedStudyReportingAudits));
			this._StudyNotifications = new EntitySet<StudyNotification>(new Action<StudyNotification>(this.attach_StudyNotifications), new Action<StudyNotification>(this.detach_StudyNotifications));
			this._StudyThreadUsers = new EntitySet<StudyThreadUser>(new Action<StudyThreadUser>(this.attach_StudyThreadUsers), new Action<StudyThreadUser>(this.detach_StudyThreadUsers));
			// EntityRef fields start at default, meaning not loaded and not assigned. This leaves
			// the key setters free to change values until a parent or dependent is set.
			this._StudyThread = default(EntityRef<StudyThread>);
			this._Study = default(EntityRef<Study>);
			this._StudyGlobalEntities = new EntitySet<StudyGlobalEntity>(new Action<StudyGlobalEntity>(this.attach_StudyGlobalEntities), new Action<StudyGlobalEntity>(this.detach_StudyGlobalEntities));
			this._Exam = default(EntityRef<Exam>);
			this._DiseaseCode = default(EntityRef<DiseaseCode>);
			this._Org = default(EntityRef<Org>);
			this._OrgContract = default(EntityRef<OrgContract>);
		}
		
		/// <summary>
		/// First half of the composite primary key, VarChar(100) and not nullable. No parent
		/// association here is keyed on it, so, unlike OrgId, its setter has no guard. The != test
		/// uses string value equality, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// Two parent associations, Org and OrgContract, both read OrgId, so the guard
					// checks both. Once either holds a value, changing the key directly would
					// leave it out of step with that parent, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. To move the row, change the
					// parent reference instead.
					if ((this._Org.HasLoadedOrAssignedValue || this._OrgContract.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiseaseCodeDBID", DbType="BigInt")]
		public System.Nullable<long> DiseaseCodeDBID
		{
			get
			{
				return this._DiseaseCodeDBID;
			}
			set
			{
				// Lifted != treats two nulls as equal, and null against 5 as different. So setting
				// null on a field that is already null is a no-op.
				if ((this._DiseaseCodeDBID != value))
				{
					if (this._DiseaseCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DiseaseCodeDBID = value;
					this.SendPropertyChanged("DiseaseCodeDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50)")]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					// Only OrgContract reads ContractCode, so only that reference guards it. The
					// column is nullable VarChar(50).
					if (this._OrgContract.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyUser", Storage="_StudyUsers", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId")]
		public EntitySet<StudyUser> StudyUsers
		{
			get
			{
				return this._StudyUsers;
			}
			set
			{
				// Assign loads value's items into the existing set rather than swapping the
				// instance, so the callbacks wired in the constructor stay in place.
				this._StudyUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_RejectedStudyReportingAudit", Storage="_RejectedStudyReportingAudits", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgID")]
		public EntitySet<RejectedStudyReportingAudit> RejectedStudyReportingAudits
		{
			get
			{
				return this._RejectedStudyReportingAudits;
			}
			set
			{
				this._RejectedStudyReportingAudits.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyNotification", Storage="_StudyNotifications", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId")]
		public EntitySet<StudyNotification> StudyNotifications
		{
			get
			{
				return this._StudyNotifications;
			}
			set
			{
				this._StudyNotifications.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyThreadUser", Storage="_StudyThreadUsers", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId")]
		public EntitySet<StudyThreadUser> StudyThreadUsers
		{
			get
			{
				return this._StudyThreadUsers;
			}
			set
			{
				this._StudyThreadUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyThread", Storage="_StudyThread", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsUnique=true, IsForeignKey=false)]
		public StudyThread StudyThread
		{
			get
			{
				return this._StudyThread.Entity;
			}
			set
			{
				StudyThread previousValue = this._StudyThread.Entity;
				// The block runs when the value differs or when the reference was never loaded or
				// assigned. The second test lets a first assignment through even when both sides
				// are null.
				if (((previousValue != value) 
							|| (this._StudyThread.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old dependent is released first. This side's reference is cleared before
					// the old row's back-reference is nulled, so this side already reads as
					// detached while that happens.
					if ((previousValue != null))
					{
						this._StudyThread.Entity = null;
						previousValue.OrgStudyOUID = null;
					}
					this._StudyThread.Entity = value;
					// The new dependent gets its back-reference to this row. Because the
					// association's key sits on the dependent, no field of this row is written
					// here.
					if ((value != null))
					{
						value.OrgStudyOUID = this;
					}
					this.SendPropertyChanged("StudyThread");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_Study", Storage="_Study", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId", IsUnique=true, IsForeignKey=false)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.OrgStudyOUID = null;
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.OrgStudyOUID = this;
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_StudyGlobalEntity", Storage="_StudyGlobalEntities", ThisKey="StudyOUID,OrgId", OtherKey="StudyOUID,OrgId")]
		public EntitySet<StudyGlobalEntity> StudyGlobalEntities
		{
			get
			{
				return this._StudyGlobalEntities;
			}
			set
			{
				this._StudyGlobalEntities.Assign(value);
			}
		}
		
		/// <summary>
		/// The dependent Exam is matched on its MWLStudyOUID and OrgId columns, not on a column
		/// named StudyOUID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_Exam", Storage="_Exam", ThisKey="StudyOUID,OrgId", OtherKey="MWLStudyOUID,OrgId", IsUnique=true, IsForeignKey=false)]
		public Exam Exam
		{
			get
			{
				return this._Exam.Entity;
			}
			set
			{
				Exam previousValue = this._Exam.Entity;
				if (((previousValue != value) 
							|| (this._Exam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Exam.Entity = null;
						previousValue.OrgStudyOUID = null;
					}
					this._Exam.Entity = value;
					if ((value != null))
					{
						value.OrgStudyOUID = this;
					}
					this.SendPropertyChanged("Exam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiseaseCode_OrgStudyOUID", Storage="_DiseaseCode", ThisKey="DiseaseCodeDBID", OtherKey="DiseaseCodeDBID", IsForeignKey=true)]
		public DiseaseCode DiseaseCode
		{
			get
			{
				return this._DiseaseCode.Entity;
			}
			set
			{
				DiseaseCode previousValue = this._DiseaseCode.Entity;
				if (((previousValue != value) 
							|| (this._DiseaseCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DiseaseCode.Entity = null;
						previousValue.OrgStudyOUIDs.Remove(this);
					}
					// Example: moving from a DiseaseCode with DBID 7 to one with DBID 9 removes
					// this row from the first one's OrgStudyOUIDs and adds it to the second's.
					// _DiseaseCodeDBID becomes 9. Assigning null instead leaves the field null.
					this._DiseaseCode.Entity = value;
					if ((value != null))
					{
						value.OrgStudyOUIDs.Add(this);
						// This writes the backing field directly, because the DiseaseCodeDBID
						// setter would throw now that _DiseaseCode holds a value.
						this._DiseaseCodeDBID = value.DiseaseCodeDBID;
					}
					else
					{
						this._DiseaseCodeDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("DiseaseCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgStudyOUID", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.OrgStudyOUIDs.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgStudyOUIDs.Add(this);
						// This writes the field directly, because the OrgId setter would now
						// throw. OrgContract writes _OrgId too, so whichever of the two references
						// is assigned last decides its value.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgContract_OrgStudyOUID", Storage="_OrgContract", ThisKey="OrgId,ContractCode", OtherKey="OrgId,ContractCode", IsForeignKey=true)]
		public OrgContract OrgContract
		{
			get
			{
				return this._OrgContract.Entity;
			}
			set
			{
				OrgContract previousValue = this._OrgContract.Entity;
				// The same guard and release order as the other reference setters. Here one parent
				// supplies two key fields at once.
				if (((previousValue != value) 
							|| (this._OrgContract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgContract.Entity = null;
						previousValue.OrgStudyOUIDs.Remove(this);
					}
					this._OrgContract.Entity = value;
					if ((value != null))
					{
						value.OrgStudyOUIDs.Add(this);
						// Example: a contract with OrgId "H1" and ContractCode "C2" sets both
						// fields to those values in one step. Assigning null clears both to null.
						this._OrgId = value.OrgId;
						this._ContractCode = value.ContractCode;
					}
					else
					{
						this._OrgId = default(string);
						this._ContractCode = default(string);
					}
					this.SendPropertyChanged("OrgContract");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write. A subscriber such as a DataContext change tracker can
		/// use this to capture the old values, so the call must come before the assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property or association name. A new args object is
		/// created per call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// EntitySet runs this when an item is added to _StudyUsers: first raise changing on this
		/// row, then point the child at it. The detach partner below clears the child's reference
		/// to null instead.
		/// </summary>
		private void attach_StudyUsers(StudyUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = this;
		}

		private void detach_StudyUsers(StudyUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = null;
		}
		
		/// <summary>
		/// Each remaining collection follows the same pattern: raise changing, then set or clear
		/// the child's OrgStudyOUID.
		/// </summary>
		private void attach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = this;
		}

		private void detach_RejectedStudyReportingAudits(RejectedStudyReportingAudit entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = null;
		}
		
		private void attach_StudyNotifications(StudyNotification entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = this;
		}

		private void detach_StudyNotifications(StudyNotification entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = null;
		}
		
		private void attach_StudyThreadUsers(StudyThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = this;
		}

		private void detach_StudyThreadUsers(StudyThreadUser entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = null;
		}
		
		/// <summary>
		/// StudyGlobalEntities uses the same pattern; adding or removing here rewrites only the
		/// child's reference.
		/// </summary>
		private void attach_StudyGlobalEntities(StudyGlobalEntity entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = this;
		}

		private void detach_StudyGlobalEntities(StudyGlobalEntity entity)
		{
			this.SendPropertyChanging();
			entity.OrgStudyOUID = null;
		}
    }
}
