/*
 * Maps dbo.StorageCommitRequests for LINQ to SQL. A request belongs to an Org through OrgId, may
 * point to an OrgNode through NodeID, and owns a set of StorageCommitImage rows. Adding an image
 * to StorageCommitImages or removing one runs the attach or detach callback, which sets or clears
 * the image's back reference. That image setter then fixes its RequestDBID. Org and OrgNode
 * setters follow the same pattern in the other direction and update the key fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StorageCommitRequests")]
	public class StorageCommitRequest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _OrgId;
		
		private string _TransactionUID;
		
		private string _NodeID;
		
		private string _SrcGatewayDBID;
		
		private string _SrcAET;
		
		private System.DateTime _InsertDateTime;
		
		/// <summary>
		/// The one-to-many side of the image link. Its contents are the images whose RequestDBID
		/// matches this DBID, and changes flow through the callbacks wired in the constructor.
		/// </summary>
		private EntitySet<StorageCommitImage> _StorageCommitImages;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<OrgNode> _OrgNode;

		public StorageCommitRequest()
		{
			// The EntitySet must be created with both callbacks here, since every Add and Remove
			// on it depends on them to update the image's reference and key.
			this._StorageCommitImages = new EntitySet<StorageCommitImage>(new Action<StorageCommitImage>(this.attach_StorageCommitImages), new Action<StorageCommitImage>(this.detach_StorageCommitImages));
			this._Org = default(EntityRef<Org>);
			this._OrgNode = default(EntityRef<OrgNode>);
		}
		
		/// <summary>
		/// Identity key assigned by the database. Images attached before insert copy the DBID value
		/// present when they are attached.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionUID", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
		public string TransactionUID
		{
			get
			{
				return this._TransactionUID;
			}
			set
			{
				if ((this._TransactionUID != value))
				{
					this.SendPropertyChanging();
					this._TransactionUID = value;
					this.SendPropertyChanged("TransactionUID");
				}
			}
		}
		
		/// <summary>
		/// The only nullable string key here, so a request can exist with no node. Once OrgNode is
		/// loaded or assigned, NodeID follows that reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeID", DbType="VarChar(50)")]
		public string NodeID
		{
			get
			{
				return this._NodeID;
			}
			set
			{
				if ((this._NodeID != value))
				{
					if (this._OrgNode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NodeID = value;
					this.SendPropertyChanged("NodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrcGatewayDBID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SrcGatewayDBID
		{
			get
			{
				return this._SrcGatewayDBID;
			}
			set
			{
				if ((this._SrcGatewayDBID != value))
				{
					this.SendPropertyChanging();
					this._SrcGatewayDBID = value;
					this.SendPropertyChanged("SrcGatewayDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrcAET", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SrcAET
		{
			get
			{
				return this._SrcAET;
			}
			set
			{
				if ((this._SrcAET != value))
				{
					this.SendPropertyChanging();
					this._SrcAET = value;
					this.SendPropertyChanged("SrcAET");
				}
			}
		}
		
		/// <summary>
		/// Required DateTime with no default set here. It must be set before insert, because
		/// default(DateTime) is below the SQL Server DateTime range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDateTime", DbType="DateTime NOT NULL")]
		public System.DateTime InsertDateTime
		{
			get
			{
				return this._InsertDateTime;
			}
			set
			{
				if ((this._InsertDateTime != value))
				{
					this.SendPropertyChanging();
					this._InsertDateTime = value;
					this.SendPropertyChanged("InsertDateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StorageCommitRequest_StorageCommitImage", Storage="_StorageCommitImages", ThisKey="DBID", OtherKey="RequestDBID")]
		public EntitySet<StorageCommitImage> StorageCommitImages
		{
			get
			{
				return this._StorageCommitImages;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence. Each image removed
				// or added goes through the detach or attach callback.
				this._StorageCommitImages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StorageCommitRequest", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The second test makes even an unchanged first assignment, including null, mark
				// the reference as assigned and set OrgId.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.StorageCommitRequests.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StorageCommitRequests.Add(this);
						// The key is copied from the org's own OrgId, since both sides use a
						// column with that name.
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
		
		/// <summary>
		/// Links NodeID to OrgNode.ID. Unlike Org, a null assignment here leaves a valid row,
		/// because NodeID allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgNode_StorageCommitRequest", Storage="_OrgNode", ThisKey="NodeID", OtherKey="ID", IsForeignKey=true)]
		public OrgNode OrgNode
		{
			get
			{
				return this._OrgNode.Entity;
			}
			set
			{
				OrgNode previousValue = this._OrgNode.Entity;
				if (((previousValue != value) 
							|| (this._OrgNode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgNode.Entity = null;
						previousValue.StorageCommitRequests.Remove(this);
					}
					this._OrgNode.Entity = value;
					if ((value != null))
					{
						value.StorageCommitRequests.Add(this);
						this._NodeID = value.ID;
					}
					else
					{
						// Clearing the node sets NodeID to null, which the nullable column
						// accepts.
						this._NodeID = default(string);
					}
					this.SendPropertyChanged("OrgNode");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args before any field change. The attach and detach
		/// callbacks also call it, because changing the image set counts as a change to this
		/// request.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Called by the EntitySet when an image is added. Setting the image's reference moves it
		/// from any previous request and copies this DBID into its RequestDBID.
		/// </summary>
		private void attach_StorageCommitImages(StorageCommitImage entity)
		{
			this.SendPropertyChanging();
			entity.StorageCommitRequest = this;
		}

		/// <summary>
		/// Called by the EntitySet when an image is removed. Nulling the image's reference sets its
		/// RequestDBID to 0, but it does not delete the image row.
		/// </summary>
		private void detach_StorageCommitImages(StorageCommitImage entity)
		{
			this.SendPropertyChanging();
			entity.StorageCommitRequest = null;
		}
	}
}
