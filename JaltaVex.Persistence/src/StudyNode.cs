/*
 * Maps one row of dbo.StudyNodes to a LINQ to SQL entity that links a Study to an OrgNode and
 * holds several nullable sync identifiers and flags. Each column setter raises events only when
 * the value differs, in this order: partial Changing hook, PropertyChanging, store,
 * PropertyChanged, partial Changed hook. Two foreign-key pairs share state: OrgNodeID with the
 * OrgNode reference, and StudyDBID with the Study reference. Once a reference is loaded or
 * assigned, its key can only change through the reference setter, which also keeps the parent's
 * StudyNodes collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyNodes")]
	public partial class StudyNode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single reused args object with an empty name serves every PropertyChanging event, so
		/// nothing is allocated per change and listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _OrgNodeID;
		
		private System.Nullable<long> _StudyDBID;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private string _DataSyncID;
		
		private System.Nullable<bool> _IsSyncToDC;
		
		private System.Nullable<int> _NrImages;
		
		private string _ReportSyncID;
		
		private System.Nullable<bool> _IsReportSyncToDC;
		
		private string _OrderSyncID;
		
		private System.Nullable<bool> _IsOrderSyncToDC;
		
		private System.Nullable<bool> _IsSnapSyncToDC;
		
		private string _SnapSyncID;
		
		private EntityRef<OrgNode> _OrgNode;
		
		private EntityRef<Study> _Study;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnDBIDChanging(long value);
    partial void OnDBIDChanged();
    partial void OnOrgNodeIDChanging(string value);
    partial void OnOrgNodeIDChanged();
    partial void OnStudyDBIDChanging(System.Nullable<long> value);
    partial void OnStudyDBIDChanged();
    partial void OnModifiedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnModifiedDateChanged();
    partial void OnDataSyncIDChanging(string value);
    partial void OnDataSyncIDChanged();
    partial void OnIsSyncToDCChanging(System.Nullable<bool> value);
    partial void OnIsSyncToDCChanged();
    partial void OnNrImagesChanging(System.Nullable<int> value);
    partial void OnNrImagesChanged();
    partial void OnReportSyncIDChanging(string value);
    partial void OnReportSyncIDChanged();
    partial void OnIsReportSyncToDCChanging(System.Nullable<bool> value);
    partial void OnIsReportSyncToDCChanged();
    partial void OnOrderSyncIDChanging(string value);
    partial void OnOrderSyncIDChanged();
    partial void OnIsOrderSyncToDCChanging(System.Nullable<bool> value);
    partial void OnIsOrderSyncToDCChanged();
    partial void OnIsSnapSyncToDCChanging(System.Nullable<bool> value);
    partial void OnIsSnapSyncToDCChanged();
    partial void OnSnapSyncIDChanging(string value);
    partial void OnSnapSyncIDChanged();
    partial void OnOrgNodeChanging(OrgNode value);
    partial void OnOrgNodeChanged();
    partial void OnStudyChanging(Study value);
    partial void OnStudyChanged();
    #endregion
		
    public StudyNode()
		{
			// Both references start with no assigned value, so the key setters below accept
			// changes until a parent is assigned or loaded.
			this._OrgNode = default(EntityRef<OrgNode>);
			this._Study = default(EntityRef<Study>);
			OnCreated();
		}
		
		/// <summary>
		/// This identity column is filled by the database, and AutoSync.OnInsert copies the
		/// generated value back after an insert; before that it reads 0.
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
					this.OnDBIDChanging(value);
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
					this.OnDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgNodeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrgNodeID
		{
			get
			{
				return this._OrgNodeID;
			}
			set
			{
				if ((this._OrgNodeID != value))
				{
					// With the OrgNode reference present, a change to the raw key alone would
					// contradict it, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException and the change must go through
					// OrgNode.
					if (this._OrgNode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgNodeIDChanging(value);
					this.SendPropertyChanging();
					this._OrgNodeID = value;
					this.SendPropertyChanged("OrgNodeID");
					this.OnOrgNodeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The key is nullable, so a row can have no Study; unlike OrgNodeID, this key may be null
		/// in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt")]
		public System.Nullable<long> StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				// The != here is lifted over Nullable<long>: null against null counts as equal and
				// raises nothing, while null against 7, or 7 against 8, counts as a change.
				if ((this._StudyDBID != value))
				{
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStudyDBIDChanging(value);
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
					this.OnStudyDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				// This uses the same lifted comparison as StudyDBID, so two nulls or two equal
				// DateTime values raise no events.
				if ((this._ModifiedDate != value))
				{
					this.OnModifiedDateChanging(value);
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
					this.OnModifiedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSyncID", DbType="VarChar(50)")]
		public string DataSyncID
		{
			get
			{
				return this._DataSyncID;
			}
			set
			{
				if ((this._DataSyncID != value))
				{
					this.OnDataSyncIDChanging(value);
					this.SendPropertyChanging();
					this._DataSyncID = value;
					this.SendPropertyChanged("DataSyncID");
					this.OnDataSyncIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a three-state flag in which null, false and true are all distinct values, so
		/// moving from null to false is a change that raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSyncToDC", DbType="Bit")]
		public System.Nullable<bool> IsSyncToDC
		{
			get
			{
				return this._IsSyncToDC;
			}
			set
			{
				if ((this._IsSyncToDC != value))
				{
					this.OnIsSyncToDCChanging(value);
					this.SendPropertyChanging();
					this._IsSyncToDC = value;
					this.SendPropertyChanged("IsSyncToDC");
					this.OnIsSyncToDCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrImages", DbType="Int")]
		public System.Nullable<int> NrImages
		{
			get
			{
				return this._NrImages;
			}
			set
			{
				if ((this._NrImages != value))
				{
					this.OnNrImagesChanging(value);
					this.SendPropertyChanging();
					this._NrImages = value;
					this.SendPropertyChanged("NrImages");
					this.OnNrImagesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSyncID", DbType="VarChar(50)")]
		public string ReportSyncID
		{
			get
			{
				return this._ReportSyncID;
			}
			set
			{
				if ((this._ReportSyncID != value))
				{
					this.OnReportSyncIDChanging(value);
					this.SendPropertyChanging();
					this._ReportSyncID = value;
					this.SendPropertyChanged("ReportSyncID");
					this.OnReportSyncIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportSyncToDC", DbType="Bit")]
		public System.Nullable<bool> IsReportSyncToDC
		{
			get
			{
				return this._IsReportSyncToDC;
			}
			set
			{
				if ((this._IsReportSyncToDC != value))
				{
					this.OnIsReportSyncToDCChanging(value);
					this.SendPropertyChanging();
					this._IsReportSyncToDC = value;
					this.SendPropertyChanged("IsReportSyncToDC");
					this.OnIsReportSyncToDCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderSyncID", DbType="VarChar(50)")]
		public string OrderSyncID
		{
			get
			{
				return this._OrderSyncID;
			}
			set
			{
				if ((this._OrderSyncID != value))
				{
					this.OnOrderSyncIDChanging(value);
					this.SendPropertyChanging();
					this._OrderSyncID = value;
					this.SendPropertyChanged("OrderSyncID");
					this.OnOrderSyncIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOrderSyncToDC", DbType="Bit")]
		public System.Nullable<bool> IsOrderSyncToDC
		{
			get
			{
				return this._IsOrderSyncToDC;
			}
			set
			{
				if ((this._IsOrderSyncToDC != value))
				{
					this.OnIsOrderSyncToDCChanging(value);
					this.SendPropertyChanging();
					this._IsOrderSyncToDC = value;
					this.SendPropertyChanged("IsOrderSyncToDC");
					this.OnIsOrderSyncToDCChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSnapSyncToDC", DbType="Bit")]
		public System.Nullable<bool> IsSnapSyncToDC
		{
			get
			{
				return this._IsSnapSyncToDC;
			}
			set
			{
				if ((this._IsSnapSyncToDC != value))
				{
					this.OnIsSnapSyncToDCChanging(value);
					this.SendPropertyChanging();
					this._IsSnapSyncToDC = value;
					this.SendPropertyChanged("IsSnapSyncToDC");
					this.OnIsSnapSyncToDCChanged();
				}
			}
		}

		/// <summary>
		/// String != compares text rather than instances, so storing an equal copy of the current
		/// ID raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SnapSyncID", DbType="VarChar(50)")]
		public string SnapSyncID
		{
			get
			{
				return this._SnapSyncID;
			}
			set
			{
				if ((this._SnapSyncID != value))
				{
					this.OnSnapSyncIDChanging(value);
					this.SendPropertyChanging();
					this._SnapSyncID = value;
					this.SendPropertyChanged("SnapSyncID");
					this.OnSnapSyncIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_StudyNode", Storage="_OrgNode", ThisKey="OrgNodeID", OtherKey="ID", IsForeignKey=true)]
		public OrgNode OrgNode
		{
			get
			{
				return this._OrgNode.Entity;
			}
			set
			{
				OrgNode previousValue = this._OrgNode.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment through even when the
				// value matches the current Entity, such as null on a new object, so that the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._OrgNode.HasLoadedOrAssignedValue == false)))
				{
					this.OnOrgNodeChanging(value);
					// PropertyChanging fires before either StudyNodes collection is touched, so
					// listeners get the notice before any relationship moves.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before this row is removed from the old OrgNode's
						// StudyNodes means that a call back into this setter during that removal
						// sees no previous parent and ends.
						this._OrgNode.Entity = null;
						previousValue.StudyNodes.Remove(this);
					}
					this._OrgNode.Entity = value;
					if ((value != null))
					{
						value.StudyNodes.Add(this);
						// The key is written straight to the field because the OrgNodeID setter
						// would throw now that the reference is assigned. An OrgNode whose ID is
						// "A1" leaves OrgNodeID as "A1", and null clears it to null.
						this._OrgNodeID = value.ID;
					}
					else
					{
						this._OrgNodeID = default(string);
					}
					this.SendPropertyChanged("OrgNode");
					this.OnOrgNodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Both keys are named StudyDBID: this row's StudyDBID matches the Study's StudyDBID
		/// member, not a DBID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyNode", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
					this.OnStudyChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						previousValue.StudyNodes.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyNodes.Add(this);
						// The key copies the Study's StudyDBID. Clearing the Study sets the key to
						// null rather than 0, because the key is a Nullable<long>.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Study");
					this.OnStudyChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				// Each changed event carries a new args object that names the property, for
				// example "NrImages" after a NrImages change.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
