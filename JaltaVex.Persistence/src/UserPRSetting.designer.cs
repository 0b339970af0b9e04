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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserPRSettings")]
	public class UserPRSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UserPRSettingDBID;
		
		private string _OrgId;
		
		private string _UserSlotDBID;
		
		private string _Modality;
		
		private int _AuditPercentage;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDateUTC;
		
		private EntitySet<UserPRSpecialtySetting> _UserPRSpecialtySettings;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<UserSlot> _UserSlot;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public UserPRSetting()
		{
			this._UserPRSpecialtySettings = new EntitySet<UserPRSpecialtySetting>(new Action<UserPRSpecialtySetting>(this.attach_UserPRSpecialtySettings), new Action<UserPRSpecialtySetting>(this.detach_UserPRSpecialtySettings));
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserPRSettingDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long UserPRSettingDBID
		{
			get
			{
				return this._UserPRSettingDBID;
			}
			set
			{
				if ((this._UserPRSettingDBID != value))
				{
					this.SendPropertyChanging();
					this._UserPRSettingDBID = value;
					this.SendPropertyChanged("UserPRSettingDBID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSlotDBID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UserSlotDBID
		{
			get
			{
				return this._UserSlotDBID;
			}
			set
			{
				if ((this._UserSlotDBID != value))
				{
					if (this._UserSlot.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserSlotDBID = value;
					this.SendPropertyChanged("UserSlotDBID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDateUTC", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDateUTC
		{
			get
			{
				return this._CreatedDateUTC;
			}
			set
			{
				if ((this._CreatedDateUTC != value))
				{
					this.SendPropertyChanging();
					this._CreatedDateUTC = value;
					this.SendPropertyChanged("CreatedDateUTC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserPRSetting_UserPRSpecialtySetting", Storage="_UserPRSpecialtySettings", ThisKey="UserPRSettingDBID", OtherKey="UserPRSettingDBID")]
		public EntitySet<UserPRSpecialtySetting> UserPRSpecialtySettings
		{
			get
			{
				return this._UserPRSpecialtySettings;
			}
			set
			{
				this._UserPRSpecialtySettings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserPRSetting", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserPRSettings.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.UserPRSettings.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserPRSetting", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserPRSettings.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserPRSettings.Add(this);
						this._UserSlotDBID = value.UserSlotDBID;
					}
					else
					{
						this._UserSlotDBID = default(string);
					}
					this.SendPropertyChanged("UserSlot");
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

		private void attach_UserPRSpecialtySettings(UserPRSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.UserPRSetting = this;
		}
		
		private void detach_UserPRSpecialtySettings(UserPRSpecialtySetting entity)
		{
			this.SendPropertyChanging();
			entity.UserPRSetting = null;
		}
	}
}
#pragma warning restore 1591
