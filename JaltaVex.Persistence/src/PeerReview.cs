/*
 * Maps the dbo.PeerReviews and dbo.PeerReviewSchemeGroups tables to LINQ to SQL entities that
 * report their own edits. Each scalar setter compares the new value with the stored one, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * foreign key column can be written directly only while its association is neither loaded nor
 * assigned. After that, keys move through the association property, which unlinks the entity from
 * the old parent's collection, links it into the new one and copies the parent's key. Child
 * collections are EntitySets whose attach and detach callbacks set or clear each child's
 * back-reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace JaltaVex.Persistence {
	using System.Data.Linq.SqlClient;
	using JaltaVex.Common;
	using System.Collections.Generic;


	
	/// <summary>
	/// One row of dbo.PeerReviews. It links to an Org, a User, a PeerReviewScheme and a StudyReport
	/// through foreign keys, and owns a set of PeerReviewResult rows keyed by PeerReviewDBID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeerReviews")]
	public class PeerReview : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so a handler can learn that something is about to change but not which property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private long _PeerReviewDBID;
		
		private string _ReportID;
		
		/// <summary>
		/// Holds the foreign key to PeerReviewScheme: the association below uses ReviewResult as
		/// its ThisKey, so null here means no scheme is linked.
		/// </summary>
		private System.Nullable<long> _ReviewResult;
		
		private string _ReviewComments;
		
		private string _OrgId;
		
		private bool _IsSigned;
		
		private System.DateTime _UpdateDate;
		
		private string _OwnedBy;
		
		private byte _PeerReviewerAgreementStatus;
		
		private System.Nullable<byte> _ReporterAgreementStatus;
		
		/// <summary>
		/// Backs the PeerReviewDate property; the field name differs from the property, and change
		/// notifications use the name "PeerReviewDate".
		/// </summary>
		private System.DateTime _PerformedDate;
		
		private string _ReporterReply;
		
		private System.Nullable<System.DateTime> _ReporterAckDate;
		
		private string _SecondReviewComments;
		
		private System.Nullable<System.DateTime> _SecondReviewDate;
		
		private System.Nullable<byte> _SecondReviewStatus;
		
		private System.Nullable<byte> _ArbitrationStatus;
		
		private string _ArbitrationComments;
		
		private System.Nullable<System.DateTime> _ArbitrationDate;
		
		/// <summary>
		/// Filled with attach and detach callbacks in the constructor; it starts empty and is never
		/// replaced, only reassigned through EntitySet.Assign.
		/// </summary>
		private EntitySet<PeerReviewResult> _PeerReviewResults;
		
		/// <summary>
		/// Each EntityRef starts as default, meaning no entity and HasLoadedOrAssignedValue false,
		/// which is what lets the raw key columns be set on a new object.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<User> _User;
		
		private EntityRef<PeerReviewScheme> _PeerReviewScheme;
		
		private EntityRef<StudyReport> _StudyReport;

		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert copies it back after
		/// an insert, so a new entity holds 0 until its changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long PeerReviewDBID
		{
			get
			{
				return this._PeerReviewDBID;
			}
			set
			{
				// Setting the same value again raises no events, so the entity is not marked
				// changed by a repeated assignment.
				if ((this._PeerReviewDBID != value))
				{
					this.SendPropertyChanging();
					this._PeerReviewDBID = value;
					this.SendPropertyChanged("PeerReviewDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if ((this._ReportID != value))
				{
					// Once a StudyReport has been loaded or assigned, changing the raw key would
					// leave the reference and the key disagreeing, so this throws; the StudyReport
					// setter writes _ReportID directly and bypasses this check.
					if (this._StudyReport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReportID = value;
					this.SendPropertyChanged("ReportID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewResult", DbType="BigInt")]
		public long? ReviewResult
		{
			get
			{
				return this._ReviewResult;
			}
			set
			{
				// The lifted != on long? treats null and null as equal and null and 5 as
				// different, so clearing the key still raises events.
				if ((this._ReviewResult != value))
				{
					// Same guard as ReportID: after the scheme reference is loaded or assigned,
					// change the scheme through PeerReviewScheme instead.
					if (this._PeerReviewScheme.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReviewResult = value;
					this.SendPropertyChanged("ReviewResult");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewComments", DbType="NVarChar(MAX)")]
		public string ReviewComments
		{
			get
			{
				return this._ReviewComments;
			}
			set
			{
				if ((this._ReviewComments != value))
				{
					this.SendPropertyChanging();
					this._ReviewComments = value;
					this.SendPropertyChanged("ReviewComments");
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
					// After the Org reference is loaded or assigned, assigning OrgId directly
					// throws; assign the Org property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSigned", DbType="Bit NOT NULL")]
		public bool IsSigned
		{
			get
			{
				return this._IsSigned;
			}
			set
			{
				if ((this._IsSigned != value))
				{
					this.SendPropertyChanging();
					this._IsSigned = value;
					this.SendPropertyChanged("IsSigned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string OwnedBy
		{
			get
			{
				return this._OwnedBy;
			}
			set
			{
				if ((this._OwnedBy != value))
				{
					// OwnedBy is matched against User.UserName, not a numeric id, and is locked in
					// the same way once the User reference is loaded or assigned.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OwnedBy = value;
					this.SendPropertyChanged("OwnedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewerAgreementStatus", DbType="TinyInt NOT NULL")]
		public byte PeerReviewerAgreementStatus
		{
			get
			{
				return this._PeerReviewerAgreementStatus;
			}
			set
			{
				if ((this._PeerReviewerAgreementStatus != value))
				{
					this.SendPropertyChanging();
					this._PeerReviewerAgreementStatus = value;
					this.SendPropertyChanged("PeerReviewerAgreementStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReporterAgreementStatus", DbType="TinyInt")]
		public byte? ReporterAgreementStatus
		{
			get
			{
				return this._ReporterAgreementStatus;
			}
			set
			{
				if ((this._ReporterAgreementStatus != value))
				{
					this.SendPropertyChanging();
					this._ReporterAgreementStatus = value;
					this.SendPropertyChanged("ReporterAgreementStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PerformedDate", DbType="DateTime NOT NULL")]
		public System.DateTime PeerReviewDate
		{
			get
			{
				return this._PerformedDate;
			}
			set
			{
				if ((this._PerformedDate != value))
				{
					this.SendPropertyChanging();
					this._PerformedDate = value;
					this.SendPropertyChanged("PeerReviewDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReporterReply", DbType="NVarChar(MAX)")]
		public string ReporterReply
		{
			get
			{
				return this._ReporterReply;
			}
			set
			{
				if ((this._ReporterReply != value))
				{
					this.SendPropertyChanging();
					this._ReporterReply = value;
					this.SendPropertyChanged("ReporterReply");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReporterAckDate", DbType="DateTime")]
		public System.DateTime? ReporterAckDate
		{
			get
			{
				return this._ReporterAckDate;
			}
			set
			{
				if ((this._ReporterAckDate != value))
				{
					this.SendPropertyChanging();
					this._ReporterAckDate = value;
					this.SendPropertyChanged("ReporterAckDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondReviewComments", DbType="NVarChar(MAX)")]
		public string SecondReviewComments
		{
			get
			{
				return this._SecondReviewComments;
			}
			set
			{
				if ((this._SecondReviewComments != value))
				{
					this.SendPropertyChanging();
					this._SecondReviewComments = value;
					this.SendPropertyChanged("SecondReviewComments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondReviewDate", DbType="DateTime")]
		public System.DateTime? SecondReviewDate
		{
			get
			{
				return this._SecondReviewDate;
			}
			set
			{
				if ((this._SecondReviewDate != value))
				{
					this.SendPropertyChanging();
					this._SecondReviewDate = value;
					this.SendPropertyChanged("SecondReviewDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondReviewStatus", DbType="TinyInt")]
		public byte? SecondReviewStatus
		{
			get
			{
				return this._SecondReviewStatus;
			}
			set
			{
				if ((this._SecondReviewStatus != value))
				{
					this.SendPropertyChanging();
					this._SecondReviewStatus = value;
					this.SendPropertyChanged("SecondReviewStatus");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// so another writer's change to ArbitrationStatus alone does not raise a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArbitrationStatus", DbType="TinyInt", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public byte? ArbitrationStatus
		{
			get
			{
				return this._ArbitrationStatus;
			}
			set
			{
				if ((this._ArbitrationStatus != value))
				{
					this.SendPropertyChanging();
					this._ArbitrationStatus = value;
					this.SendPropertyChanged("ArbitrationStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArbitrationComments", DbType="NVarChar(MAX)")]
		public string ArbitrationComments
		{
			get
			{
				return this._ArbitrationComments;
			}
			set
			{
				if ((this._ArbitrationComments != value))
				{
					this.SendPropertyChanging();
					this._ArbitrationComments = value;
					this.SendPropertyChanged("ArbitrationComments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArbitrationDate", DbType="DateTime")]
		public System.DateTime? ArbitrationDate
		{
			get
			{
				return this._ArbitrationDate;
			}
			set
			{
				if ((this._ArbitrationDate != value))
				{
					this.SendPropertyChanging();
					this._ArbitrationDate = value;
					this.SendPropertyChanged("ArbitrationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReview_PeerReviewResult", Storage="_PeerReviewResults", ThisKey="PeerReviewDBID", OtherKey="PeerReviewDBID")]
		public EntitySet<PeerReviewResult> PeerReviewResults
		{
			get
			{
				return this._PeerReviewResults;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the field itself, so
				// the attach and detach callbacks registered in the constructor keep running for
				// entries added or removed.
				this._PeerReviewResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_PeerReview", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test lets the first assignment go through even when both the old and
				// new values are null, so an explicit null is still recorded as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so if the removal calls
						// back into this setter with null, the check sees no change and returns
						// instead of recursing.
						this._Org.Entity = null;
						previousValue.PeerReviews.Remove(this);
					}
					// Trace with Org A assigned and Org B set: PropertyChanging fires, A's
					// PeerReviews drops this entity, B's PeerReviews gains it, _OrgId becomes
					// B.OrgId, and only "Org" is reported as changed, not "OrgId".
					this._Org.Entity = value;
					if ((value != null))
					{
						value.PeerReviews.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						// Setting Org to null also clears the key to null; the raw field is
						// written so that the OrgId guard above is not triggered.
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_PeerReview", Storage="_User", ThisKey="OwnedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.PeerReviews.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.PeerReviews.Add(this);
						// The key copied is the user's UserName, because the association pairs
						// OwnedBy with UserName.
						this._OwnedBy = value.UserName;
					}
					else
					{
						this._OwnedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReview", Storage="_PeerReviewScheme", ThisKey="ReviewResult", OtherKey="PeerReviewSchemeDBID", IsForeignKey=true)]
		public PeerReviewScheme PeerReviewScheme
		{
			get
			{
				return this._PeerReviewScheme.Entity;
			}
			set
			{
				PeerReviewScheme previousValue = this._PeerReviewScheme.Entity;
				if (((previousValue != value) 
							|| (this._PeerReviewScheme.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PeerReviewScheme.Entity = null;
						previousValue.PeerReviews.Remove(this);
					}
					this._PeerReviewScheme.Entity = value;
					if ((value != null))
					{
						value.PeerReviews.Add(this);
						// PeerReviewSchemeDBID is copied into the nullable ReviewResult key; with
						// value null the key becomes null.
						this._ReviewResult = value.PeerReviewSchemeDBID;
					}
					else
					{
						this._ReviewResult = default(Nullable<long>);
					}
					this.SendPropertyChanged("PeerReviewScheme");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_PeerReview", Storage="_StudyReport", ThisKey="ReportID", OtherKey="ReportID", IsForeignKey=true)]
		public StudyReport StudyReport
		{
			get
			{
				return this._StudyReport.Entity;
			}
			set
			{
				StudyReport previousValue = this._StudyReport.Entity;
				if (((previousValue != value) 
							|| (this._StudyReport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyReport.Entity = null;
						previousValue.PeerReviews.Remove(this);
					}
					this._StudyReport.Entity = value;
					if ((value != null))
					{
						value.PeerReviews.Add(this);
						// Copying the report's ReportID keeps the raw column in step with the
						// reference, since this path writes the field and skips the ReportID
						// guard.
						this._ReportID = value.ReportID;
					}
					else
					{
						this._ReportID = default(string);
					}
					this.SendPropertyChanged("StudyReport");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when someone has subscribed; LINQ to SQL change tracking listens
		/// here to capture original values before the first edit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each call builds new args that carry the property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		

		public PeerReview()
		{
			// The two callbacks are bound here, so adding or removing a PeerReviewResult through
			// the set also sets or clears that result's PeerReview reference.
			this._PeerReviewResults = new EntitySet<PeerReviewResult>(new Action<PeerReviewResult>(this.attach_PeerReviewResults), new Action<PeerReviewResult>(this.detach_PeerReviewResults));
			this._Org = default(EntityRef<Org>);
			this._User = default(EntityRef<User>);
			this._PeerReviewScheme = default(EntityRef<PeerReviewScheme>);
			this._StudyReport = default(EntityRef<StudyReport>);
		}
		/// <summary>
		/// Raises PropertyChanging on this entity, then points the added result back at it.
		/// </summary>
		private void attach_PeerReviewResults(PeerReviewResult entity)
		{
			this.SendPropertyChanging();
			entity.PeerReview = this;
		}
		
		/// <summary>
		/// Clears the removed result's back-reference; nothing here deletes the result row.
		/// </summary>
		private void detach_PeerReviewResults(PeerReviewResult entity)
		{
			this.SendPropertyChanging();
			entity.PeerReview = null;
		}
	}
	
	
	/// <summary>
	/// One row of dbo.PeerReviewSchemeGroups, belonging to one Org and owning sets of
	/// PeerReviewValidationRule and PeerReviewScheme rows, both keyed by DBID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeerReviewSchemeGroups")]
	public class PeerReviewSchemeGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _OrgId;
		
		private string _Name;
		
		private System.Nullable<int> _ControlType;
		
		private bool _IsArchived;
		
		private EntitySet<PeerReviewValidationRule> _PeerReviewValidationRules;
		
		private EntitySet<PeerReviewScheme> _PeerReviewSchemes;
		
		private EntityRef<Org> _Org;

		/// <summary>
		/// The identity key, generated by the database and read back on insert; it is 0 on an
		/// unsaved group.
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
					// Once the Org reference is loaded or assigned, OrgId can only change through
					// the Org setter.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Nullable, so a group with no control type stores NULL; the number is kept as given and
		/// not interpreted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlType", DbType="Int")]
		public int? ControlType
		{
			get
			{
				return this._ControlType;
			}
			set
			{
				if ((this._ControlType != value))
				{
					this.SendPropertyChanging();
					this._ControlType = value;
					this.SendPropertyChanged("ControlType");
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
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		
		/// <summary>
		/// Children match on their PeerReviewSchemeGroupDBID against this group's DBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewSchemeGroup_PeerReviewValidationRule", Storage="_PeerReviewValidationRules", ThisKey="DBID", OtherKey="PeerReviewSchemeGroupDBID")]
		public EntitySet<PeerReviewValidationRule> PeerReviewValidationRules
		{
			get
			{
				return this._PeerReviewValidationRules;
			}
			set
			{
				this._PeerReviewValidationRules.Assign(value);
			}
		}
		
		/// <summary>
		/// Uses the same key pair as the validation rules, so both sets are selected by this
		/// group's DBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewSchemeGroup_PeerReviewScheme", Storage="_PeerReviewSchemes", ThisKey="DBID", OtherKey="PeerReviewSchemeGroupDBID")]
		public EntitySet<PeerReviewScheme> PeerReviewSchemes
		{
			get
			{
				return this._PeerReviewSchemes;
			}
			set
			{
				this._PeerReviewSchemes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_PeerReviewSchemeGroup", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The same association pattern as in PeerReview: it unlinks from the old Org's
				// PeerReviewSchemeGroups, links into the new one, then copies OrgId, or clears it
				// to null when the value is null.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.PeerReviewSchemeGroups.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.PeerReviewSchemeGroups.Add(this);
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
			if ((this.PropertyChanging != null))
			{
				// All properties share the same empty-name args, as in PeerReview.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public PeerReviewSchemeGroup()
		{
			// Both sets are given attach and detach callbacks that set or clear each child's
			// PeerReviewSchemeGroup reference.
			this._PeerReviewValidationRules = new EntitySet<PeerReviewValidationRule>(new Action<PeerReviewValidationRule>(this.attach_PeerReviewValidationRules), new Action<PeerReviewValidationRule>(this.detach_PeerReviewValidationRules));
			this._PeerReviewSchemes = new EntitySet<PeerReviewScheme>(new Action<PeerReviewScheme>(this.attach_PeerReviewSchemes), new Action<PeerReviewScheme>(this.detach_PeerReviewSchemes));
			this._Org = default(EntityRef<Org>);
		}
		/// <summary>
		/// PropertyChanging on the group fires before the child is linked, so the group is marked
		/// as changing as well.
		/// </summary>
		private void attach_PeerReviewValidationRules(PeerReviewValidationRule entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewSchemeGroup = this;
		}
		
		private void detach_PeerReviewValidationRules(PeerReviewValidationRule entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewSchemeGroup = null;
		}
		
		private void attach_PeerReviewSchemes(PeerReviewScheme entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewSchemeGroup = this;
		}
		
		/// <summary>
		/// Clears the scheme's group reference when it leaves the set; the scheme row itself stays.
		/// </summary>
		private void detach_PeerReviewSchemes(PeerReviewScheme entity)
		{
			this.SendPropertyChanging();
			entity.PeerReviewSchemeGroup = null;
		}
	}
}
#pragma warning restore 1591
