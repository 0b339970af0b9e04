/*
 * Maps one row of dbo.OrgNodes, keyed by the string ID, with a database-generated UID and mostly
 * nullable settings columns. The node belongs to one Org through OrgId. It is the parent of three
 * child sets (StudyNodes, Studies and StorageCommitRequests), each joined on this node's ID.
 * Scalar setters write only when the value differs, raising PropertyChanging before and
 * PropertyChanged after. Association setters and the set callbacks move objects between
 * collections and copy keys, so both ends of every link agree.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgNodes")]
	public class OrgNode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _UID;
		private string _ID;
		private string _OrgId;
		/// <summary>
		/// The Nullable fields back columns that allow NULL, so null here is a real stored state
		/// distinct from 0, false or a default date.
		/// </summary>
		private System.Nullable<int> _Rank;
		private System.Nullable<int> _RankComputeInterval;
		private System.Nullable<System.DateTime> _LastRankComputeTime;
		private string _AccessCode;
		private System.Nullable<bool> _IsCentralNode;
		private System.Nullable<bool> _IsLocalNode;
		private string _PublicName;
		private System.Nullable<System.DateTime> _LastSyncDate;
		private System.Nullable<bool> _IsOffline;
		private string _FriendlyName;
		private System.Nullable<int> _NodeBit;
		private System.Nullable<long> _LastDCMessageNo;
		private string _PatientIDCreationPrefix;
		private string _StudyOUIDCreationPrefix;
		private string _AccessionNumberCreationPrefix;
		private string _GridIISPublicName;
		private string _RenIISPublicName;
		private EntitySet<StudyNode> _StudyNodes;
		private EntitySet<Study> _Studies;
		private EntitySet<StorageCommitRequest> _StorageCommitRequests;
		private EntityRef<Org> _Org;
		public OrgNode()
		{
			// Each child set gets its own attach and detach pair. Adding to or removing from any
			// of the three sets points the child's OrgNode reference at this node or clears it.
			this._StudyNodes = new EntitySet<StudyNode>(new Action<StudyNode>(this.attach_StudyNodes), new Action<StudyNode>(this.detach_StudyNodes));
			this._Studies = new EntitySet<Study>(new Action<Study>(this.attach_Studies), new Action<Study>(this.detach_Studies));
			this._StorageCommitRequests = new EntitySet<StorageCommitRequest>(new Action<StorageCommitRequest>(this.attach_StorageCommitRequests), new Action<StorageCommitRequest>(this.detach_StorageCommitRequests));
			// Left unloaded and unassigned so that OrgId may still be written directly until an
			// Org is attached.
			this._Org = default(EntityRef<Org>);
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.Always copies it back after
		/// saves. The primary key is ID, not UID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key and also the ThisKey of all three child associations below.
		/// </summary>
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
					// Once Org is loaded or assigned, OrgId can only change through the Org
					// property; a direct write throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="Int")]
		public System.Nullable<int> Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				// The comparison uses lifted nullable semantics. Going from null to 5 compares as
				// unequal and raises events, while null to null compares equal and does nothing.
				if ((this._Rank != value))
				{
					this.SendPropertyChanging();
					this._Rank = value;
					this.SendPropertyChanged("Rank");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RankComputeInterval", DbType="Int")]
		public System.Nullable<int> RankComputeInterval
		{
			get
			{
				return this._RankComputeInterval;
			}
			set
			{
				if ((this._RankComputeInterval != value))
				{
					this.SendPropertyChanging();
					this._RankComputeInterval = value;
					this.SendPropertyChanged("RankComputeInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRankComputeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastRankComputeTime
		{
			get
			{
				return this._LastRankComputeTime;
			}
			set
			{
				// Nullable DateTime values compare by value and tick count, so a time that differs
				// only in milliseconds still counts as a change.
				if ((this._LastRankComputeTime != value))
				{
					this.SendPropertyChanging();
					this._LastRankComputeTime = value;
					this.SendPropertyChanged("LastRankComputeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessCode", DbType="VarChar(100)")]
		public string AccessCode
		{
			get
			{
				return this._AccessCode;
			}
			set
			{
				if ((this._AccessCode != value))
				{
					this.SendPropertyChanging();
					this._AccessCode = value;
					this.SendPropertyChanged("AccessCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCentralNode", DbType="Bit")]
		public System.Nullable<bool> IsCentralNode
		{
			get
			{
				return this._IsCentralNode;
			}
			set
			{
				// For bool?, null and false are different values. Setting false on a node whose
				// column is NULL raises both events and marks the row changed.
				if ((this._IsCentralNode != value))
				{
					this.SendPropertyChanging();
					this._IsCentralNode = value;
					this.SendPropertyChanged("IsCentralNode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocalNode", DbType="Bit")]
		public System.Nullable<bool> IsLocalNode
		{
			get
			{
				return this._IsLocalNode;
			}
			set
			{
				if ((this._IsLocalNode != value))
				{
					this.SendPropertyChanging();
					this._IsLocalNode = value;
					this.SendPropertyChanged("IsLocalNode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicName", DbType="VarChar(50)")]
		public string PublicName
		{
			get
			{
				return this._PublicName;
			}
			set
			{
				// String inequality is ordinal and case-sensitive, so changing only the letter
				// case of a name still triggers the change events.
				if ((this._PublicName != value))
				{
					this.SendPropertyChanging();
					this._PublicName = value;
					this.SendPropertyChanged("PublicName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSyncDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSyncDate
		{
			get
			{
				return this._LastSyncDate;
			}
			set
			{
				if ((this._LastSyncDate != value))
				{
					this.SendPropertyChanging();
					this._LastSyncDate = value;
					this.SendPropertyChanged("LastSyncDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOffline", DbType="Bit")]
		public System.Nullable<bool> IsOffline
		{
			get
			{
				return this._IsOffline;
			}
			set
			{
				if ((this._IsOffline != value))
				{
					this.SendPropertyChanging();
					this._IsOffline = value;
					this.SendPropertyChanged("IsOffline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendlyName", DbType="VarChar(50)")]
		public string FriendlyName
		{
			get
			{
				return this._FriendlyName;
			}
			set
			{
				if ((this._FriendlyName != value))
				{
					this.SendPropertyChanging();
					this._FriendlyName = value;
					this.SendPropertyChanged("FriendlyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeBit", DbType="Int")]
		public System.Nullable<int> NodeBit
		{
			get
			{
				return this._NodeBit;
			}
			set
			{
				if ((this._NodeBit != value))
				{
					this.SendPropertyChanging();
					this._NodeBit = value;
					this.SendPropertyChanged("NodeBit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDCMessageNo", DbType="BigInt")]
		public System.Nullable<long> LastDCMessageNo
		{
			get
			{
				return this._LastDCMessageNo;
			}
			set
			{
				// Same lifted comparison as the other nullable columns: only a real change in
				// value or nullness is recorded.
				if ((this._LastDCMessageNo != value))
				{
					this.SendPropertyChanging();
					this._LastDCMessageNo = value;
					this.SendPropertyChanged("LastDCMessageNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientIDCreationPrefix", DbType="VarChar(50)")]
		public string PatientIDCreationPrefix
		{
			get
			{
				return this._PatientIDCreationPrefix;
			}
			set
			{
				if ((this._PatientIDCreationPrefix != value))
				{
					this.SendPropertyChanging();
					this._PatientIDCreationPrefix = value;
					this.SendPropertyChanged("PatientIDCreationPrefix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOUIDCreationPrefix", DbType="VarChar(50)")]
		public string StudyOUIDCreationPrefix
		{
			get
			{
				return this._StudyOUIDCreationPrefix;
			}
			set
			{
				if ((this._StudyOUIDCreationPrefix != value))
				{
					this.SendPropertyChanging();
					this._StudyOUIDCreationPrefix = value;
					this.SendPropertyChanged("StudyOUIDCreationPrefix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessionNumberCreationPrefix", DbType="VarChar(50)")]
		public string AccessionNumberCreationPrefix
		{
			get
			{
				return this._AccessionNumberCreationPrefix;
			}
			set
			{
				if ((this._AccessionNumberCreationPrefix != value))
				{
					this.SendPropertyChanging();
					this._AccessionNumberCreationPrefix = value;
					this.SendPropertyChanged("AccessionNumberCreationPrefix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GridIISPublicName", DbType="VarChar(50)")]
		public string GridIISPublicName
		{
			get
			{
				return this._GridIISPublicName;
			}
			set
			{
				if ((this._GridIISPublicName != value))
				{
					this.SendPropertyChanging();
					this._GridIISPublicName = value;
					this.SendPropertyChanged("GridIISPublicName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RenIISPublicName", DbType="VarChar(50)")]
		public string RenIISPublicName
		{
			get
			{
				return this._RenIISPublicName;
			}
			set
			{
				if ((this._RenIISPublicName != value))
				{
					this.SendPropertyChanging();
					this._RenIISPublicName = value;
					this.SendPropertyChanged("RenIISPublicName");
				}
			}
		}
		
		/// <summary>
		/// Children match when StudyNode.OrgNodeID equals this node's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_StudyNode", Storage="_StudyNodes", ThisKey="ID", OtherKey="OrgNodeID")]
		public EntitySet<StudyNode> StudyNodes
		{
			get
			{
				return this._StudyNodes;
			}
			set
			{
				this._StudyNodes.Assign(value);
			}
		}
		
		/// <summary>
		/// Studies are matched on their OriginalOrgNodeID column, yet the callbacks below set the
		/// study's OrgNode reference. That property is the one tied to this association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_Study", Storage="_Studies", ThisKey="ID", OtherKey="OriginalOrgNodeID")]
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
		
		/// <summary>
		/// Requests match when their NodeID equals this node's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_StorageCommitRequest", Storage="_StorageCommitRequests", ThisKey="ID", OtherKey="NodeID")]
		public EntitySet<StorageCommitRequest> StorageCommitRequests
		{
			get
			{
				return this._StorageCommitRequests;
			}
			set
			{
				// Assign replaces the set's contents in place, so the attach and detach callbacks
				// set in the constructor stay active.
				this._StorageCommitRequests.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgNode", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment run even if it
				// matches the current null Entity, so OrgId gets overwritten from it.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal, so a detach callback that sets
						// Org back to null finds no change and does not recurse.
						this._Org.Entity = null;
						previousValue.OrgNodes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgNodes.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						// With no Org, the foreign key string becomes null.
						this._OrgId = null;
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL change tracking can subscribe to PropertyChanging to keep the original
		/// values before the first edit.
		/// </summary>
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// PropertyChanging is raised on this node before the child's reference is set, so the
		/// parent is also noted as changing.
		/// </summary>
		private void attach_StudyNodes(StudyNode entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = this;
		}
		
		private void detach_StudyNodes(StudyNode entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = null;
		}
		
		/// <summary>
		/// Study's OrgNode reference is the one bound to the OriginalOrgNodeID association.
		/// </summary>
		private void attach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = this;
		}
		
		private void detach_Studies(Study entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = null;
		}
		
		/// <summary>
		/// Same pattern as the other callbacks; the request's OrgNode reference follows its
		/// membership in this set.
		/// </summary>
		private void attach_StorageCommitRequests(StorageCommitRequest entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = this;
		}
		
		private void detach_StorageCommitRequests(StorageCommitRequest entity)
		{
			this.SendPropertyChanging();
			entity.OrgNode = null;
		}
	}
}
#pragma warning restore 1591
