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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgArchiveLocations")]
	public partial class OrgArchiveLocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _OrgID;
		
		private string _ConnectionString;
		
		private string _BucketName;
		
		private string _Archive;
		
		private int _Rank;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private byte _Type;
		
		private System.Nullable<bool> _Enabled;
		
		private System.Nullable<bool> _VolumeCreation;
		
		private System.Nullable<bool> _UseGzip;
		
		private System.Nullable<bool> _IsBackup;
		
		private string _TierRules;
		
		private EntitySet<StudyOrgArchiveLocation> _StudyOrgArchiveLocations;
		
		private EntitySet<StudyOrgArchiveLocationBackupDeletionDate> _StudyOrgArchiveLocationBackupDeletionDates;
		
		private EntitySet<OrgArchiveLocationTierRule> _OrgArchiveLocationTierRules;
		
		private EntityRef<Org> _Org;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUIDChanging(long value);
    partial void OnUIDChanged();
    partial void OnOrgIDChanging(string value);
    partial void OnOrgIDChanged();
    partial void OnConnectionStringChanging(string value);
    partial void OnConnectionStringChanged();
    partial void OnBucketNameChanging(string value);
    partial void OnBucketNameChanged();
    partial void OnArchiveChanging(string value);
    partial void OnArchiveChanged();
    partial void OnRankChanging(int value);
    partial void OnRankChanged();
    partial void OnCreationDateChanging(System.Nullable<System.DateTime> value);
    partial void OnCreationDateChanged();
    partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateDateChanged();
    partial void OnTypeChanging(byte value);
    partial void OnTypeChanged();
    partial void OnEnabledChanging(System.Nullable<bool> value);
    partial void OnEnabledChanged();
    partial void OnVolumeCreationChanging(System.Nullable<bool> value);
    partial void OnVolumeCreationChanged();
    partial void OnUseGzipChanging(System.Nullable<bool> value);
    partial void OnUseGzipChanged();
    partial void OnIsBackupChanging(System.Nullable<bool> value);
    partial void OnIsBackupChanged();
    partial void OnTierRulesChanging(string value);
    partial void OnTierRulesChanged();
    #endregion

		public OrgArchiveLocation()
		{
			this._StudyOrgArchiveLocations = new EntitySet<StudyOrgArchiveLocation>(new Action<StudyOrgArchiveLocation>(this.attach_StudyOrgArchiveLocations), new Action<StudyOrgArchiveLocation>(this.detach_StudyOrgArchiveLocations));
			this._StudyOrgArchiveLocationBackupDeletionDates = new EntitySet<StudyOrgArchiveLocationBackupDeletionDate>(new Action<StudyOrgArchiveLocationBackupDeletionDate>(this.attach_StudyOrgArchiveLocationBackupDeletionDates), new Action<StudyOrgArchiveLocationBackupDeletionDate>(this.detach_StudyOrgArchiveLocationBackupDeletionDates));
			this._OrgArchiveLocationTierRules = new EntitySet<OrgArchiveLocationTierRule>(new Action<OrgArchiveLocationTierRule>(this.attach_OrgArchiveLocationTierRules), new Action<OrgArchiveLocationTierRule>(this.detach_OrgArchiveLocationTierRules));
			this._Org = default(EntityRef<Org>);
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
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIDChanging(value);
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
					this.OnOrgIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionString", DbType="NVarChar(500)")]
		public string ConnectionString
		{
			get
			{
				return this._ConnectionString;
			}
			set
			{
				if ((this._ConnectionString != value))
				{
					this.OnConnectionStringChanging(value);
					this.SendPropertyChanging();
					this._ConnectionString = value;
					this.SendPropertyChanged("ConnectionString");
					this.OnConnectionStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BucketName", DbType="NVarChar(500)")]
		public string BucketName
		{
			get
			{
				return this._BucketName;
			}
			set
			{
				if ((this._BucketName != value))
				{
					this.OnBucketNameChanging(value);
					this.SendPropertyChanging();
					this._BucketName = value;
					this.SendPropertyChanged("BucketName");
					this.OnBucketNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archive", DbType="NVarChar(500)")]
		public string Archive
		{
			get
			{
				return this._Archive;
			}
			set
			{
				if ((this._Archive != value))
				{
					this.OnArchiveChanging(value);
					this.SendPropertyChanging();
					this._Archive = value;
					this.SendPropertyChanged("Archive");
					this.OnArchiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rank", DbType="Int NOT NULL")]
		public int Rank
		{
			get
			{
				return this._Rank;
			}
			set
			{
				if ((this._Rank != value))
				{
					this.OnRankChanging(value);
					this.SendPropertyChanging();
					this._Rank = value;
					this.SendPropertyChanged("Rank");
					this.OnRankChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit")]
		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.OnEnabledChanging(value);
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
					this.OnEnabledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeCreation", DbType="Bit")]
		public System.Nullable<bool> VolumeCreation
		{
			get
			{
				return this._VolumeCreation;
			}
			set
			{
				if ((this._VolumeCreation != value))
				{
					this.OnVolumeCreationChanging(value);
					this.SendPropertyChanging();
					this._VolumeCreation = value;
					this.SendPropertyChanged("VolumeCreation");
					this.OnVolumeCreationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseGzip", DbType="Bit")]
		public System.Nullable<bool> UseGzip
		{
			get
			{
				return this._UseGzip;
			}
			set
			{
				if ((this._UseGzip != value))
				{
					this.OnUseGzipChanging(value);
					this.SendPropertyChanging();
					this._UseGzip = value;
					this.SendPropertyChanged("UseGzip");
					this.OnUseGzipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBackup", DbType="Bit")]
		public System.Nullable<bool> IsBackup
		{
			get
			{
				return this._IsBackup;
			}
			set
			{
				if ((this._IsBackup != value))
				{
					this.OnIsBackupChanging(value);
					this.SendPropertyChanging();
					this._IsBackup = value;
					this.SendPropertyChanged("IsBackup");
					this.OnIsBackupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TierRules", DbType="VarChar(2048)")]
		public string TierRules
		{
			get
			{
				return this._TierRules;
			}
			set
			{
				if ((this._TierRules != value))
				{
					this.OnTierRulesChanging(value);
					this.SendPropertyChanging();
					this._TierRules = value;
					this.SendPropertyChanged("TierRules");
					this.OnTierRulesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_StudyOrgArchiveLocation", Storage="_StudyOrgArchiveLocations", ThisKey="UID", OtherKey="OrgArchiveLocationUID")]
		public EntitySet<StudyOrgArchiveLocation> StudyOrgArchiveLocations
		{
			get
			{
				return this._StudyOrgArchiveLocations;
			}
			set
			{
				this._StudyOrgArchiveLocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_StudyOrgArchiveLocationBackupDeletionDate", Storage="_StudyOrgArchiveLocationBackupDeletionDates", ThisKey="UID", OtherKey="OrgArchiveLocationUID")]
		public EntitySet<StudyOrgArchiveLocationBackupDeletionDate> StudyOrgArchiveLocationBackupDeletionDates
		{
			get
			{
				return this._StudyOrgArchiveLocationBackupDeletionDates;
			}
			set
			{
				this._StudyOrgArchiveLocationBackupDeletionDates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgArchiveLocation_OrgArchiveLocationTierRule", Storage="_OrgArchiveLocationTierRules", ThisKey="UID", OtherKey="OrgArchiveLocationDBID")]
		public EntitySet<OrgArchiveLocationTierRule> OrgArchiveLocationTierRules
		{
			get
			{
				return this._OrgArchiveLocationTierRules;
			}
			set
			{
				this._OrgArchiveLocationTierRules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgArchiveLocation", Storage="_Org", ThisKey="OrgID", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.OrgArchiveLocations.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgArchiveLocations.Add(this);
						this._OrgID = value.OrgId;
					}
					else
					{
						this._OrgID = default(string);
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
		
		private void attach_StudyOrgArchiveLocations(StudyOrgArchiveLocation entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = this;
		}
		
		private void detach_StudyOrgArchiveLocations(StudyOrgArchiveLocation entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = null;
		}
		
		private void attach_StudyOrgArchiveLocationBackupDeletionDates(StudyOrgArchiveLocationBackupDeletionDate entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = this;
		}
		
		private void detach_StudyOrgArchiveLocationBackupDeletionDates(StudyOrgArchiveLocationBackupDeletionDate entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = null;
		}
		
		private void attach_OrgArchiveLocationTierRules(OrgArchiveLocationTierRule entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = this;
		}
		
		private void detach_OrgArchiveLocationTierRules(OrgArchiveLocationTierRule entity)
		{
			this.SendPropertyChanging();
			entity.OrgArchiveLocation = null;
		}
	}
}
#pragma warning restore 1591
