/*
 * Maps one row of dbo.RejectedStudyReportingAudit to a LINQ to SQL entity that reports its own
 * changes. The scalar key columns (OrgID, StudyOUID, ReasonDBID, UsersSlotDBID) are kept in step
 * with the three parent associations. Setting an association copies the parent's key into the
 * backing fields and adds this row to the parent's RejectedStudyReportingAudits collection.
 * Setting a key column directly throws once its association has been loaded or assigned. Each
 * setter acts only when the value differs, raising PropertyChanging before the write and
 * PropertyChanged after it.
 */
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RejectedStudyReportingAudit")]
	public class RejectedStudyReportingAudit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so no allocation happens per change, and handlers are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RejectedStudyReportingAuditDBID;
		
		private string _OrgID;
		
		private string _StudyOUID;
		
		private System.DateTime _EventTime;
		
		private long _ReasonDBID;
		
		private string _UsersSlotDBID;
		
		private string _Details;
		
		private System.Nullable<byte> _RejectionType;
		
		/// <summary>
		/// The three EntityRef fields hold the parent rows; their HasLoadedOrAssignedValue flag
		/// decides whether the matching key setters may still be used.
		/// </summary>
		private EntityRef<RejectAssignReason> _RejectAssignReason;

		private EntityRef<UserSlot> _UserSlot;

		private EntityRef<OrgStudyOUID> _OrgStudyOUID;

		public RejectedStudyReportingAudit()
		{
			// A default EntityRef starts neither loaded nor assigned, so a new instance can set
			// its key columns directly until a parent is attached.
			this._RejectAssignReason = default(EntityRef<RejectAssignReason>);
			this._UserSlot = default(EntityRef<UserSlot>);
			this._OrgStudyOUID = default(EntityRef<OrgStudyOUID>);
		}

		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert reads the generated
		/// value back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectedStudyReportingAuditDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RejectedStudyReportingAuditDBID
		{
			get
			{
				return this._RejectedStudyReportingAuditDBID;
			}
			set
			{
				if ((this._RejectedStudyReportingAuditDBID != value))
				{
					this.SendPropertyChanging();
					this._RejectedStudyReportingAuditDBID = value;
					this.SendPropertyChanged("RejectedStudyReportingAuditDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					// OrgID is half of the composite key shared with OrgStudyOUID; once that
					// parent is loaded or assigned, changing OrgID alone would disagree with it,
					// so this throws ForeignKeyReferenceAlreadyHasValueException. The same check
					// guards StudyOUID.
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					if (this._OrgStudyOUID.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyOUID = value;
					this.SendPropertyChanged("StudyOUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTime", DbType="DateTime NOT NULL")]
		public System.DateTime EventTime
		{
			get
			{
				return this._EventTime;
			}
			set
			{
				if ((this._EventTime != value))
				{
					this.SendPropertyChanging();
					this._EventTime = value;
					this.SendPropertyChanged("EventTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonDBID", DbType="BigInt NOT NULL")]
		public long ReasonDBID
		{
			get
			{
				return this._ReasonDBID;
			}
			set
			{
				if ((this._ReasonDBID != value))
				{
					// Once RejectAssignReason is loaded or assigned, this throws instead of
					// letting ReasonDBID drift from the attached parent.
					if (this._RejectAssignReason.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReasonDBID = value;
					this.SendPropertyChanged("ReasonDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsersSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UsersSlotDBID
		{
			get
			{
				return this._UsersSlotDBID;
			}
			set
			{
				if ((this._UsersSlotDBID != value))
				{
					// Once UserSlot is loaded or assigned, this throws instead of letting
					// UsersSlotDBID drift from the attached slot.
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UsersSlotDBID = value;
					this.SendPropertyChanged("UsersSlotDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Details", DbType="NVarChar(500)")]
		public string Details
		{
			get
			{
				return this._Details;
			}
			set
			{
				if ((this._Details != value))
				{
					this.SendPropertyChanging();
					this._Details = value;
					this.SendPropertyChanged("Details");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectionType", DbType="TinyInt NULL")]
		public System.Nullable<byte> RejectionType
		{
			get
			{
				return this._RejectionType;
			}
			set
			{
				// Nullable comparison: null against 3 counts as a change and raises both events,
				// while null against null does not.
				if ((this._RejectionType != value))
				{
					this.SendPropertyChanging();
					this._RejectionType = value;
					this.SendPropertyChanged("RejectionType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RejectAssignReason_RejectedStudyReportingAudit", Storage="_RejectAssignReason", ThisKey="ReasonDBID", OtherKey="ReasonDBID", IsForeignKey=true)]
		public RejectAssignReason RejectAssignReason
		{
			get
			{
				return this._RejectAssignReason.Entity;
			}
			set
			{
				RejectAssignReason previousValue = this._RejectAssignReason.Entity;
				// The second test lets an assignment go through even when the value equals the
				// current Entity, as long as the reference was never loaded. For example,
				// assigning null to an unloaded reference still marks it assigned and resets
				// ReasonDBID.
				if (((previousValue != value) 
							|| (this._RejectAssignReason.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the old parent: the Entity is cleared first, then this row
						// is removed from that parent's collection.
						this._RejectAssignReason.Entity = null;
						previousValue.RejectedStudyReportingAudits.Remove(this);
					}
					this._RejectAssignReason.Entity = value;
					if ((value != null))
					{
						value.RejectedStudyReportingAudits.Add(this);
						// The backing field is written directly because the ReasonDBID setter
						// would throw now that the reference holds a value. No separate ReasonDBID
						// change event is raised.
						this._ReasonDBID = value.ReasonDBID;
					}
					else
					{
						// Without a parent, the key falls back to 0.
						this._ReasonDBID = default(long);
					}
					this.SendPropertyChanged("RejectAssignReason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_RejectedStudyReportingAudit", Storage="_UserSlot", ThisKey="UsersSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true)]
		public UserSlot UserSlot
		{
			get
			{
				return this._UserSlot.Entity;
			}
			set
			{
				UserSlot previousValue = this._UserSlot.Entity;
				if (((previousValue != value) 
							|| (this._UserSlot.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UserSlot.Entity = null;
						previousValue.RejectedStudyReportingAudits.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.RejectedStudyReportingAudits.Add(this);
						// Copies the parent's UserSlotDBID into this row's UsersSlotDBID, which
						// are the ThisKey and OtherKey pair named on the association.
						this._UsersSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UsersSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion on
		/// submit rather than for an update.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgStudyOUID_RejectedStudyReportingAudit", Storage="_OrgStudyOUID", ThisKey="StudyOUID,OrgID", OtherKey="StudyOUID,OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public OrgStudyOUID OrgStudyOUID
		{
			get
			{
				return this._OrgStudyOUID.Entity;
			}
			set
			{
				OrgStudyOUID previousValue = this._OrgStudyOUID.Entity;
				if (((previousValue != value) 
							|| (this._OrgStudyOUID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgStudyOUID.Entity = null;
						previousValue.RejectedStudyReportingAudits.Remove(this);
					}
					this._OrgStudyOUID.Entity = value;
					if ((value != null))
					{
						value.RejectedStudyReportingAudits.Add(this);
						// Both parts of the composite key are copied together. The parent's OrgId
						// maps onto this row's OrgID.
						this._StudyOUID = value.StudyOUID;
						this._OrgID = value.OrgId;
					}
					else
					{
						this._StudyOUID = default(string);
						// With no parent, both key parts become null.
						this._OrgID = default(string);
					}
					this.SendPropertyChanged("OrgStudyOUID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before any field is overwritten, so a listening change tracker can record the
		/// original values.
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
			// A fresh PropertyChangedEventArgs is built on each call so it carries the name of the
			// property that changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
