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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyOrgArchiveLocations")]
	public partial class StudyOrgArchiveLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private long _StudyDBID;
		
		private long _OrgArchiveLocationUID;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private long _Size;
		
		private bool _IsSync;
		
		private bool _StorageTierProcessing;
		
		private System.Nullable<System.DateTime> _TierUpdateDateUtc;
		
		private System.Nullable<byte> _StorageTier;
		
		private System.Nullable<System.DateTime> _RehydrationStarted;
		
		private System.Nullable<System.DateTime> _RehydrationEnded;
		
		private string _RehydratedBy;
		
		private EntityRef<StudyOrgArchiveLocationRehydration> _StudyOrgArchiveLocationRehydration;
		
		private EntityRef<StudyOrgArchiveBlobEventDetail> _StudyOrgArchiveBlobEventDetail;
		
		private EntityRef<OrgArchiveLocation> _OrgArchiveLocation;
		
		private EntityRef<Study> _Study;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUIDChanging(long value);
    partial void OnUIDChanged();
    partial void OnStudyDBIDChanging(long value);
    partial void OnStudyDBIDChanged();
    partial void OnOrgArchiveLocationUIDChanging(long value);
    partial void OnOrgArchiveLocationUIDChanged();
    partial void OnCreationDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreationDateChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnSizeChanging(long value);
    partial void OnSizeChanged();
    partial void OnIsSyncChanging(bool value);
    partial void OnIsSyncChanged();
    partial void OnStorageTierProcessingChanging(bool value);
    partial void OnStorageTierProcessingChanged();
    partial void OnTierUpdateDateUtcChanging(System.Nullable<System.DateTime> value);
    partial void OnTierUpdateDateUtcChanged();
    partial void OnStorageTierChanging(System.Nullable<byte> value);
    partial void OnStorageTierChanged();
    partial void OnRehydrationStartedChanging(System.Nullable<System.DateTime> value);
    partial void OnRehydrationStartedChanged();
    partial void OnRehydrationEndedChanging(System.Nullable<System.DateTime> value);
    partial void OnRehydrationEndedChanged();
    partial void OnRehydratedByChanging(string value);
    partial void OnRehydratedByChanged();
    #endregion

		public StudyOrgArchiveLocation()
		{
			this._StudyOrgArchiveLocationRehydration = default(EntityRef<StudyOrgArchiveLocationRehydration>);
			this._StudyOrgArchiveBlobEventDetail = default(EntityRef<StudyOrgArchiveBlobEventDetail>);
			this._OrgArchiveLocation = default(EntityRef<OrgArchiveLocation>);
			this._Study = default(EntityRef<Study>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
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
					this.OnStudyDBIDChanging(value);
					this.SendPropertyChanging();
					this._StudyDBID = value;
					this.SendPropertyChanged("StudyDBID");
					this.OnStudyDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgArchiveLocationUID", DbType="BigInt NOT NULL")]
		public long OrgArchiveLocationUID
		{
			get
			{
				return this._OrgArchiveLocationUID;
			}
			set
			{
				if ((this._OrgArchiveLocationUID != value))
				{
					if (this._OrgArchiveLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgArchiveLocationUIDChanging(value);
					this.SendPropertyChanging();
					this._OrgArchiveLocationUID = value;
					this.SendPropertyChanged("OrgArchiveLocationUID");
					this.OnOrgArchiveLocationUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.OnCreationDateChanging(value);
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
					this.OnCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="BigInt NOT NULL")]
		public long Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.OnSizeChanging(value);
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
					this.OnSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSync", DbType="Bit NOT NULL")]
		public bool IsSync
		{
			get
			{
				return this._IsSync;
			}
			set
			{
				if ((this._IsSync != value))
				{
					this.OnIsSyncChanging(value);
					this.SendPropertyChanging();
					this._IsSync = value;
					this.SendPropertyChanged("IsSync");
					this.OnIsSyncChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageTierProcessing", DbType="Bit NOT NULL")]
		public bool StorageTierProcessing
		{
			get
			{
				return this._StorageTierProcessing;
			}
			set
			{
				if ((this._StorageTierProcessing != value))
				{
					this.OnStorageTierProcessingChanging(value);
					this.SendPropertyChanging();
					this._StorageTierProcessing = value;
					this.SendPropertyChanged("StorageTierProcessing");
					this.OnStorageTierProcessingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TierUpdateDateUtc", DbType="DateTime")]
		public System.Nullable<System.DateTime> TierUpdateDateUtc
		{
			get
			{
				return this._TierUpdateDateUtc;
			}
			set
			{
				if ((this._TierUpdateDateUtc != value))
				{
					this.OnTierUpdateDateUtcChanging(value);
					this.SendPropertyChanging();
					this._TierUpdateDateUtc = value;
					this.SendPropertyChanged("TierUpdateDateUtc");
					this.OnTierUpdateDateUtcChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageTier", DbType="TinyInt")]
		public System.Nullable<byte> StorageTier
		{
			get
			{
				return this._StorageTier;
			}
			set
			{
				if ((this._StorageTier != value))
				{
					this.OnStorageTierChanging(value);
					this.SendPropertyChanging();
					this._StorageTier = value;
					this.SendPropertyChanged("StorageTier");
					this.OnStorageTierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RehydrationStarted", DbType="DateTime2")]
		public System.Nullable<System.DateTime> RehydrationStarted
		{
			get
			{
				return this._RehydrationStarted;
			}
			set
			{
				if ((this._RehydrationStarted != value))
				{
					this.OnRehydrationStartedChanging(value);
					this.SendPropertyChanging();
					this._RehydrationStarted = value;
					this.SendPropertyChanged("RehydrationStarted");
					this.OnRehydrationStartedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RehydrationEnded", DbType="DateTime2")]
		public System.Nullable<System.DateTime> RehydrationEnded
		{
			get
			{
				return this._RehydrationEnded;
			}
			set
			{
				if ((this._RehydrationEnded != value))
				{
					this.OnRehydrationEndedChanging(value);
					this.SendPropertyChanging();
					this._RehydrationEnded = value;
					this.SendPropertyChanged("RehydrationEnded");
					this.OnRehydrationEndedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RehydratedBy", DbType="NVarChar(MAX)")]
		public string RehydratedBy
		{
			get
			{
				return this._RehydratedBy;
			}
			set
			{
				if ((this._RehydratedBy != value))
				{
					this.OnRehydratedByChanging(value);
					this.SendPropertyChanging();
					this._RehydratedBy = value;
					this.SendPropertyChanged("RehydratedBy");
					this.OnRehydratedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyOrgArchiveLocation_StudyOrgArchiveLocationRehydration", Storage="_StudyOrgArchiveLocationRehydration", ThisKey="UID", OtherKey="StudyOrgArchiveLocationUID", IsUnique=true, IsForeignKey=false)]
		public StudyOrgArchiveLocationRehydration StudyOrgArchiveLocationRehydration
		{
			get
			{
				return this._StudyOrgArchiveLocationRehydration.Entity;
			}
			set
			{
				StudyOrgArchiveLocationRehydration previousValue = this._StudyOrgArchiveLocationRehydration.Entity;
				if (((previousValue != value) 
							|| (this._StudyOrgArchiveLocationRehydration.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyOrgArchiveLocationRehydration.Entity = null;
						previousValue.StudyOrgArchiveLocation = null;
					}
					this._StudyOrgArchiveLocationRehydration.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocation = this;
					}
					this.SendPropertyChanged("StudyOrgArchiveLocationRehydration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyOrgArchiveLocation_StudyOrgArchiveBlobEventDetail", Storage="_StudyOrgArchiveBlobEventDetail", ThisKey="UID", OtherKey="StudyOrgArchiveLocationUID", IsUnique=true, IsForeignKey=false)]
		public StudyOrgArchiveBlobEventDetail StudyOrgArchiveBlobEventDetail
		{
			get
			{
				return this._StudyOrgArchiveBlobEventDetail.Entity;
			}
			set
			{
				StudyOrgArchiveBlobEventDetail previousValue = this._StudyOrgArchiveBlobEventDetail.Entity;
				if (((previousValue != value) 
							|| (this._StudyOrgArchiveBlobEventDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyOrgArchiveBlobEventDetail.Entity = null;
						previousValue.StudyOrgArchiveLocation = null;
					}
					this._StudyOrgArchiveBlobEventDetail.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocation = this;
					}
					this.SendPropertyChanged("StudyOrgArchiveBlobEventDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_StudyOrgArchiveLocation", Storage="_OrgArchiveLocation", ThisKey="OrgArchiveLocationUID", OtherKey="UID", IsForeignKey=true)]
		public OrgArchiveLocation OrgArchiveLocation
		{
			get
			{
				return this._OrgArchiveLocation.Entity;
			}
			set
			{
				OrgArchiveLocation previousValue = this._OrgArchiveLocation.Entity;
				if (((previousValue != value) 
							|| (this._OrgArchiveLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgArchiveLocation.Entity = null;
						previousValue.StudyOrgArchiveLocations.Remove(this);
					}
					this._OrgArchiveLocation.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocations.Add(this);
						this._OrgArchiveLocationUID = value.UID;
					}
					else
					{
						this._OrgArchiveLocationUID = default(long);
					}
					this.SendPropertyChanged("OrgArchiveLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyOrgArchiveLocation", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
						previousValue.StudyOrgArchiveLocations.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocations.Add(this);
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
}
#pragma warning restore 1591
