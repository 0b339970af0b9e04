/*
 * Maps three database tables to LINQ to SQL entity classes that announce each property change and
 * keep two-way links to their parent entities in step. A column setter does nothing when the value
 * is unchanged; otherwise it raises PropertyChanging before writing and PropertyChanged after, so
 * a tracking DataContext can capture the old state before it is lost. Each foreign key is shared
 * by a raw key property and an association property. Assigning a parent copies its key into the
 * key field and adds this row to the parent's child collection. Setting the raw key directly
 * throws once a parent reference has been loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostProcessingJobData")]
	public class PostProcessingJobData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// listeners learn only that something is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _JobDBID;
		
		private long _StudyDBID;
		
		private System.Data.Linq.Binary _CompressedJobInfo;
		
		/// <summary>
		/// Holds the parent job, possibly unloaded; its HasLoadedOrAssignedValue flag decides
		/// whether JobDBID may still be set directly.
		/// </summary>
		private EntityRef<PostProcessingJob> _PostProcessingJob;
		
		private EntityRef<Study> _Study;
		
		public PostProcessingJobData()
		{
			// A default EntityRef has no loaded or assigned entity, so the key setters accept
			// values until a parent is attached.
			this._PostProcessingJob = default(EntityRef<PostProcessingJob>);
			this._Study = default(EntityRef<Study>);
		}
		
		/// <summary>
		/// The database generates this identity key; AutoSync.OnInsert reads the new value back
		/// into the object after an insert.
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
				// The equality test keeps repeated assignments of the same value from raising
				// events or marking the row dirty.
				if ((this._DBID != value))
				{
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDBID", DbType="BigInt NOT NULL")]
		public long JobDBID
		{
			get
			{
				return this._JobDBID;
			}
			set
			{
				if ((this._JobDBID != value))
				{
					// Changing the key while a parent is loaded would let the column and the
					// referenced job disagree; to move the row to another job, assign
					// PostProcessingJob instead.
					if (this._PostProcessingJob.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobDBID = value;
					this.SendPropertyChanged("JobDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL")]
		public long StudyDBID
		{
			get
			{
				return this._StudyDBID;
			}
			set
			{
				if ((this._StudyDBID != value))
				{
					if (this._Study.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic concurrency
		/// check, so updates do not compare the blob's old contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedJobInfo", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedJobInfo
		{
			get
			{
				return this._CompressedJobInfo;
			}
			set
			{
				if ((this._CompressedJobInfo != value))
				{
					this.SendPropertyChanging();
					this._CompressedJobInfo = value;
					this.SendPropertyChanged("CompressedJobInfo");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting PostProcessingJob to null deletes this row on submit
		/// instead of leaving it without a job.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PostProcessingJob_PostProcessingJobData", Storage="_PostProcessingJob", ThisKey="JobDBID", OtherKey="DBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public PostProcessingJob PostProcessingJob
		{
			get
			{
				return this._PostProcessingJob.Entity;
			}
			set
			{
				PostProcessingJob previousValue = this._PostProcessingJob.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._PostProcessingJob.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old job's collection,
						// so this row no longer points at that job while the collection is
						// updated.
						this._PostProcessingJob.Entity = null;
						previousValue.PostProcessingJobDatas.Remove(this);
					}
					this._PostProcessingJob.Entity = value;
					if ((value != null))
					{
						value.PostProcessingJobDatas.Add(this);
						// Writing the field directly bypasses the JobDBID setter, which would
						// throw because the reference now has a value; a job with DBID 42 leaves
						// JobDBID at 42.
						this._JobDBID = value.DBID;
					}
					else
					{
						// Detaching resets the key to 0, which DeleteOnNull then turns into a
						// delete.
						this._JobDBID = default(long);
					}
					this.SendPropertyChanged("PostProcessingJob");
				}
			}
		}
		
		/// <summary>
		/// This association has no DeleteOnNull, so setting Study to null only resets StudyDBID to
		/// 0 and does not remove the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_PostProcessingJobData", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
						previousValue.PostProcessingJobDatas.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.PostProcessingJobDatas.Add(this);
						// Copies the study's key into the field directly, for the same reason as
						// the job key above.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field is written, so trackers see the value as it was.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Join row linking a patient to an SMS destination, keyed by the pair of both foreign keys, so
	/// each pairing can be stored once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PatientSMSDestinations")]
	public class PatientSMSDestination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PatientDBID;
		
		private long _SMSDestinationDBID;
		
		private EntityRef<SMSDestination> _SMSDestination;
		
		private EntityRef<Patient> _Patient;
		
		public PatientSMSDestination()
		{
			this._SMSDestination = default(EntityRef<SMSDestination>);
			this._Patient = default(EntityRef<Patient>);
		}
		
		/// <summary>
		/// One half of the composite primary key, and also the foreign key to Patient.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PatientDBID
		{
			get
			{
				return this._PatientDBID;
			}
			set
			{
				if ((this._PatientDBID != value))
				{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSDestinationDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SMSDestinationDBID
		{
			get
			{
				return this._SMSDestinationDBID;
			}
			set
			{
				if ((this._SMSDestinationDBID != value))
				{
					// Once an SMSDestination is loaded or assigned, only the association setter
					// may change this key.
					if (this._SMSDestination.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SMSDestinationDBID = value;
					this.SendPropertyChanged("SMSDestinationDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SMSDestination_PatientSMSDestination", Storage="_SMSDestination", ThisKey="SMSDestinationDBID", OtherKey="DBID", IsForeignKey=true)]
		public SMSDestination SMSDestination
		{
			get
			{
				return this._SMSDestination.Entity;
			}
			set
			{
				SMSDestination previousValue = this._SMSDestination.Entity;
				// Same detach, attach and key-copy sequence as the associations above, applied to
				// the destination's PatientSMSDestinations collection.
				if (((previousValue != value) 
							|| (this._SMSDestination.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SMSDestination.Entity = null;
						previousValue.PatientSMSDestinations.Remove(this);
					}
					this._SMSDestination.Entity = value;
					if ((value != null))
					{
						value.PatientSMSDestinations.Add(this);
						// The destination's DBID becomes this half of the key, bypassing the
						// guarded setter.
						this._SMSDestinationDBID = value.DBID;
					}
					else
					{
						this._SMSDestinationDBID = default(long);
					}
					this.SendPropertyChanged("SMSDestination");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Patient_PatientSMSDestination", Storage="_Patient", ThisKey="PatientDBID", OtherKey="PatientDBID", IsForeignKey=true)]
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
						this._Patient.Entity = null;
						previousValue.PatientSMSDestinations.Remove(this);
					}
					this._Patient.Entity = value;
					if ((value != null))
					{
						value.PatientSMSDestinations.Add(this);
						// The key comes from Patient.PatientDBID, matching OtherKey in the
						// association mapping.
						this._PatientDBID = value.PatientDBID;
					}
					else
					{
						// With no DeleteOnNull, detaching leaves a row whose patient key is 0.
						this._PatientDBID = default(long);
					}
					this.SendPropertyChanged("Patient");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Lookup target attached to a gateway; its primary key is the string DBID, not the numeric
	/// UID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GatewayMWLTargets")]
	public class GatewayMWLTarget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private System.Nullable<long> _GatewayUID;
		
		private string _Name;
		
		private string _AETITLE;
		
		private string _Hostname;
		
		private int _Port;
		
		private string _GatewayDBID;
		
		private string _DBID;
		
		private EntityRef<Gateway> _Gateway;
		
		public GatewayMWLTarget()
		{
			this._Gateway = default(EntityRef<Gateway>);
		}
		
		/// <summary>
		/// UID is database-generated but not the key; AutoSync.Always re-reads it after both
		/// inserts and updates.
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
		/// Nullable and tied to no association here, so setting it never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayUID", DbType="BigInt")]
		public System.Nullable<long> GatewayUID
		{
			get
			{
				return this._GatewayUID;
			}
			set
			{
				if ((this._GatewayUID != value))
				{
					this.SendPropertyChanging();
					this._GatewayUID = value;
					this.SendPropertyChanged("GatewayUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String inequality compares text, so assigning an equal string from another
				// instance raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AETITLE", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AETITLE
		{
			get
			{
				return this._AETITLE;
			}
			set
			{
				if ((this._AETITLE != value))
				{
					this.SendPropertyChanging();
					this._AETITLE = value;
					this.SendPropertyChanged("AETITLE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hostname", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Hostname
		{
			get
			{
				return this._Hostname;
			}
			set
			{
				if ((this._Hostname != value))
				{
					this.SendPropertyChanging();
					this._Hostname = value;
					this.SendPropertyChanged("Hostname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port", DbType="Int NOT NULL")]
		public int Port
		{
			get
			{
				return this._Port;
			}
			set
			{
				if ((this._Port != value))
				{
					this.SendPropertyChanging();
					this._Port = value;
					this.SendPropertyChanged("Port");
				}
			}
		}
		
		/// <summary>
		/// The gateway link uses this string key, matched against Gateway.GatewayDBID rather than a
		/// numeric id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					if (this._Gateway.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
				}
			}
		}
		
		/// <summary>
		/// String primary key of up to 100 characters; nothing here generates it, so it must be set
		/// before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DBID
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
		
		/// <summary>
		/// DeleteOnNull plus the cascade rule mean that detaching the gateway deletes this target
		/// on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayMWLTarget", Storage="_Gateway", ThisKey="GatewayDBID", OtherKey="GatewayDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Gateway Gateway
		{
			get
			{
				return this._Gateway.Entity;
			}
			set
			{
				Gateway previousValue = this._Gateway.Entity;
				if (((previousValue != value) 
							|| (this._Gateway.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gateway.Entity = null;
						previousValue.GatewayMWLTargets.Remove(this);
					}
					this._Gateway.Entity = value;
					if ((value != null))
					{
						value.GatewayMWLTargets.Add(this);
						// Copies the gateway's string key into the field, skipping the setter that
						// would throw now that the reference is assigned.
						this._GatewayDBID = value.GatewayDBID;
					}
					else
					{
						// default(string) is null, so a detached target carries a null gateway key
						// until it is deleted or reattached.
						this._GatewayDBID = default(string);
					}
					this.SendPropertyChanged("Gateway");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Handlers receive the shared empty-name argument.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built per call to carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
