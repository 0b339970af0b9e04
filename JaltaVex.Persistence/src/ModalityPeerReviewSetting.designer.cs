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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModalityPeerReviewSettings")]
	public class ModalityPeerReviewSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _OrgPeerReviewDBID;
		
		private string _Modality;
		
		private int _AuditPercentage;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private EntitySet<ModalityPeerReviewSpecialtySetting> _ModalityPeerReviewSpecialtySettings;
		
		private EntityRef<OrgPeerReviewSetting> _OrgPeerReviewSetting;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public ModalityPeerReviewSetting()
		{
			this._ModalityPeerReviewSpecialtySettings = new EntitySet<ModalityPeerReviewSpecialtySetting>(new Action<ModalityPeerReviewSpecialtySetting>(this.attach_ModalityPeerReviewSpecialtySettings), new Action<ModalityPeerReviewSpecialtySetting>(this.detach_ModalityPeerReviewSpecialtySettings));
			this._OrgPeerReviewSetting = default(EntityRef<OrgPeerReviewSetting>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgPeerReviewDBID", DbType="BigInt NOT NULL")]
		public long OrgPeerReviewDBID
		{
			get
			{
				return this._OrgPeerReviewDBID;
			}
			set
			{
				if ((this._OrgPeerReviewDBID != value))
				{
					if (this._OrgPeerReviewSetting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgPeerReviewDBID = value;
					this.SendPropertyChanged("OrgPeerReviewDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Modality
		{
			get
			{
				return this._Modality;
			}
			set
			{
				if ((this._Modality != value))
				{
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditPercentage", DbType="Int NOT NULL")]
		public int AuditPercentage
		{
			get
			{
				return this._AuditPercentage;
			}
			set
			{
				if ((this._AuditPercentage != value))
				{
					this.SendPropertyChanging();
					this._AuditPercentage = value;
					this.SendPropertyChanged("AuditPercentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDateUTC
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDateUTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ModalityPeerReviewSetting_ModalityPeerReviewSpecialtySetting", Storage="_ModalityPeerReviewSpecialtySettings", ThisKey="DBID", OtherKey="ModalityPeerReviewSettingsDBID")]
		public EntitySet<ModalityPeerReviewSpecialtySetting> ModalityPeerReviewSpecialtySettings
		{
			get
			{
				return this._ModalityPeerReviewSpecialtySettings;
			}
			set
			{
				this._ModalityPeerReviewSpecialtySettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgPeerReviewSetting_ModalityPeerReviewSetting", Storage="_OrgPeerReviewSetting", ThisKey="OrgPeerReviewDBID", OtherKey="DBID", IsForeignKey=true)]
		public OrgPeerReviewSetting OrgPeerReviewSetting
		{
			get
			{
				return this._OrgPeerReviewSetting.Entity;
			}
			set
			{
				OrgPeerReviewSetting previousValue = this._OrgPeerReviewSetting.Entity;
				if (((previousValue != value) 
							|| (this._OrgPeerReviewSetting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgPeerReviewSetting.Entity = null;
						previousValue.ModalityPeerReviewSettings.Remove(this);
					}
					this._OrgPeerReviewSetting.Entity = value;
					if ((value != null))
					{
						value.ModalityPeerReviewSettings.Add(this);
						this._OrgPeerReviewDBID = value.DBID;
					}
					else
					{
						this._OrgPeerReviewDBID = default(long);
					}
					this.SendPropertyChanged("OrgPeerReviewSetting");
				}
			}
		}
		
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

		private void attach_ModalityPeerReviewSpecialtySettings(ModalityPeerReviewSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.ModalityPeerReviewSetting = this;
		}
		
		private void detach_ModalityPeerReviewSpecialtySettings(ModalityPeerReviewSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.ModalityPeerReviewSetting = null;
		}
	}
}
#pragma warning restore 1591
