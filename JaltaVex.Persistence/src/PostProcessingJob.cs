/*
 * Maps one row of dbo.PostProcessingJobs for LINQ to SQL and exposes its child
 * PostProcessingJobData rows as a collection joined on JobDBID. Every scalar setter follows one
 * pattern: it ignores an equal value, calls the partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged and calls the Changed hook. The child collection is
 * wired to attach and detach callbacks, so adding or removing a child also updates that child's
 * PostProcessingJob reference. DBID is produced by the database and copied back after insert.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostProcessingJobs")]
	public partial class PostProcessingJob : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event
		/// raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private string _Name;
		
		private int _EntityStatus;
		
		private System.DateTime _ReceivedDateTime;
		
		private System.DateTime _UpdateDateTime;
		
		private System.Guid _GUID;
		
		private System.Nullable<System.DateTime> _BegDateTime;
		
		private System.Nullable<System.DateTime> _EndDateTime;
		
		private string _OrgId;
		
		private string _JobKey;
		
		private EntitySet<PostProcessingJobData> _PostProcessingJobDatas;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body here, so calls to them do nothing unless another part of this
		/// partial class implements them. Each Changing hook receives the new value while the field
		/// still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnDBIDChanging(long value);
		partial void OnDBIDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnEntityStatusChanging(int value);
		partial void OnEntityStatusChanged();
		partial void OnReceivedDateTimeChanging(System.DateTime value);
		partial void OnReceivedDateTimeChanged();
		partial void OnUpdateDateTimeChanging(System.DateTime value);
		partial void OnUpdateDateTimeChanged();
		partial void OnGUIDChanging(System.Guid value);
		partial void OnGUIDChanged();
		partial void OnBegDateTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnBegDateTimeChanged();
		partial void OnEndDateTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateTimeChanged();
		partial void OnOrgIdChanging(string value);
		partial void OnOrgIdChanged();
		partial void OnJobKeyChanging(string value);
		partial void OnJobKeyChanged();
		#endregion
		
		public PostProcessingJob()
		{
			// The set is created before OnCreated runs, so a hook implementation can already use
			// it. The two callbacks fire whenever an item is added to or removed from the set.
			this._PostProcessingJobDatas = new EntitySet<PostProcessingJobData>(new Action<PostProcessingJobData>(this.attach_PostProcessingJobDatas), new Action<PostProcessingJobData>(this.detach_PostProcessingJobDatas));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity, and AutoSync.OnInsert copies it into _DBID after
		/// insert, so a new job reads 0 until it has been inserted.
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
		
		/// <summary>
		/// The setter does not check the VarChar(50) limit, so a 60-character Name is accepted here
		/// and left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatus", DbType="Int NOT NULL")]
		public int EntityStatus
		{
			get
			{
				return this._EntityStatus;
			}
			set
			{
				if ((this._EntityStatus != value))
				{
					this.OnEntityStatusChanging(value);
					this.SendPropertyChanging();
					this._EntityStatus = value;
					this.SendPropertyChanged("EntityStatus");
					this.OnEntityStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceivedDateTime", DbType="DateTime NOT NULL")]
		public System.DateTime ReceivedDateTime
		{
			get
			{
				return this._ReceivedDateTime;
			}
			set
			{
				if ((this._ReceivedDateTime != value))
				{
					this.OnReceivedDateTimeChanging(value);
					this.SendPropertyChanging();
					this._ReceivedDateTime = value;
					this.SendPropertyChanged("ReceivedDateTime");
					this.OnReceivedDateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDateTime", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDateTime
		{
			get
			{
				return this._UpdateDateTime;
			}
			set
			{
				if ((this._UpdateDateTime != value))
				{
					this.OnUpdateDateTimeChanging(value);
					this.SendPropertyChanging();
					this._UpdateDateTime = value;
					this.SendPropertyChanged("UpdateDateTime");
					this.OnUpdateDateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.OnGUIDChanging(value);
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
					this.OnGUIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The lifted != treats null and a value as different and two nulls as equal. Clearing a
		/// set BegDateTime therefore raises events, while clearing it a second time does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BegDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> BegDateTime
		{
			get
			{
				return this._BegDateTime;
			}
			set
			{
				if ((this._BegDateTime != value))
				{
					this.OnBegDateTimeChanging(value);
					this.SendPropertyChanging();
					this._BegDateTime = value;
					this.SendPropertyChanged("BegDateTime");
					this.OnBegDateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDateTime
		{
			get
			{
				return this._EndDateTime;
			}
			set
			{
				if ((this._EndDateTime != value))
				{
					this.OnEndDateTimeChanging(value);
					this.SendPropertyChanging();
					this._EndDateTime = value;
					this.SendPropertyChanged("EndDateTime");
					this.OnEndDateTimeChanged();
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
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobKey", DbType="VarChar(512) NOT NULL", CanBeNull=false)]
		public string JobKey
		{
			get
			{
				return this._JobKey;
			}
			set
			{
				if ((this._JobKey != value))
				{
					this.OnJobKeyChanging(value);
					this.SendPropertyChanging();
					this._JobKey = value;
					this.SendPropertyChanged("JobKey");
					this.OnJobKeyChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this job's DBID to each child's JobDBID. The key column lives on the child, so
		/// this side is not marked as the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PostProcessingJob_PostProcessingJobData", Storage="_PostProcessingJobDatas", ThisKey="DBID", OtherKey="JobDBID")]
		public EntitySet<PostProcessingJobData> PostProcessingJobDatas
		{
			get
			{
				return this._PostProcessingJobDatas;
			}
			set
			{
				// Assign replaces the set's contents rather than the EntitySet instance itself, so
				// the attach and detach callbacks stay in effect for the new items.
				this._PostProcessingJobDatas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every field write and by the attach and detach callbacks, so a change
		/// tracker can capture the original state before the object changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call allocates new args naming the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to PostProcessingJobDatas. It flags this job as changing and
		/// points the child's PostProcessingJob property back at this job.
		/// </summary>
		private void attach_PostProcessingJobDatas(PostProcessingJobData entity)
		{
			this.SendPropertyChanging();
			entity.PostProcessingJob = this;
		}
		
		/// <summary>
		/// Runs when a child is removed from PostProcessingJobDatas and clears that child's
		/// PostProcessingJob reference.
		/// </summary>
		private void detach_PostProcessingJobDatas(PostProcessingJobData entity)
		{
			this.SendPropertyChanging();
			entity.PostProcessingJob = null;
		}
	}
}
#pragma warning restore 1591
