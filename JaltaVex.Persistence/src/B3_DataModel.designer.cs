namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using JaltaVex.Permissions;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSlotArbitrationModalities")]
	public class UserSlotArbitrationModality : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _DBID;
		private string _OrgId;
		private string _UserSlotDBID;
		private string _Modality;
		private EntityRef<Org> _Org;
		private EntityRef<UserSlot> _UserSlot;
		public UserSlotArbitrationModality()
		{
			this._Org = default(EntityRef<Org>);
			this._UserSlot = default(EntityRef<UserSlot>);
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
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_UserSlotArbitrationModality", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserSlotArbitrationModalities.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.UserSlotArbitrationModalities.Add(this);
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
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UserSlot_UserSlotArbitrationModality", Storage="_UserSlot", ThisKey="UserSlotDBID", OtherKey="UserSlotDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.UserSlotArbitrationModalities.Remove(this);
					}
					this._UserSlot.Entity = value;
					if ((value != null))
					{
						value.UserSlotArbitrationModalities.Add(this);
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
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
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
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyQualityConcerns")]
	public class StudyQualityConcern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _QualityConcernDBID;
		private long _QualityConcernTypeDBID;
		private long _StudyDBID;
		private string _CreatedBy;
		private System.DateTime _DateCreated;
		private string _ReportingOrgId;
		private string _Comment;
		private System.DateTime _DateLastUpdated;
		private string _UpdatedBy;
		private EntityRef<Org> _Org;
		private EntityRef<Study> _Study;
		private EntityRef<User> _User;
		private EntityRef<User> _User1;
		private EntityRef<OrgQualityConcernType> _OrgQualityConcernType;
		public StudyQualityConcern()
		{
			this._Org = default(EntityRef<Org>);
			this._Study = default(EntityRef<Study>);
			this._User = default(EntityRef<User>);
			this._User1 = default(EntityRef<User>);
			this._OrgQualityConcernType = default(EntityRef<OrgQualityConcernType>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityConcernDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long QualityConcernDBID
		{
			get
			{
				return this._QualityConcernDBID;
			}
			set
			{
				if ((this._QualityConcernDBID != value))
				{
					this.SendPropertyChanging();
					this._QualityConcernDBID = value;
					this.SendPropertyChanged("QualityConcernDBID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityConcernTypeDBID", DbType="BigInt NOT NULL")]
		public long QualityConcernTypeDBID
		{
			get
			{
				return this._QualityConcernTypeDBID;
			}
			set
			{
				if ((this._QualityConcernTypeDBID != value))
				{
					if (this._OrgQualityConcernType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._QualityConcernTypeDBID = value;
					this.SendPropertyChanged("QualityConcernTypeDBID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportingOrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ReportingOrgId
		{
			get
			{
				return this._ReportingOrgId;
			}
			set
			{
				if ((this._ReportingOrgId != value))
				{
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReportingOrgId = value;
					this.SendPropertyChanged("ReportingOrgId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastUpdated", DbType="DateTime NOT NULL")]
		public System.DateTime DateLastUpdated
		{
			get
			{
				return this._DateLastUpdated;
			}
			set
			{
				if ((this._DateLastUpdated != value))
				{
					this.SendPropertyChanging();
					this._DateLastUpdated = value;
					this.SendPropertyChanged("DateLastUpdated");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					if (this._User1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyQualityConcern", Storage="_Org", ThisKey="ReportingOrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.StudyQualityConcerns.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyQualityConcerns.Add(this);
						this._ReportingOrgId = value.OrgId;
					}
					else
					{
						this._ReportingOrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyQualityConcern", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
						previousValue.StudyQualityConcerns.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyQualityConcerns.Add(this);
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
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyQualityConcern", Storage="_User", ThisKey="CreatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.StudyQualityConcerns.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.StudyQualityConcerns.Add(this);
						this._CreatedBy = value.UserName;
					}
					else
					{
						this._CreatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyQualityConcern1", Storage="_User1", ThisKey="UpdatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User1
		{
			get
			{
				return this._User1.Entity;
			}
			set
			{
				User previousValue = this._User1.Entity;
				if (((previousValue != value) 
							|| (this._User1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User1.Entity = null;
						previousValue.StudyQualityConcerns1.Remove(this);
					}
					this._User1.Entity = value;
					if ((value != null))
					{
						value.StudyQualityConcerns1.Add(this);
						this._UpdatedBy = value.UserName;
					}
					else
					{
						this._UpdatedBy = default(string);
					}
					this.SendPropertyChanged("User1");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgQualityConcernType_StudyQualityConcern", Storage="_OrgQualityConcernType", ThisKey="QualityConcernTypeDBID", OtherKey="QualityConcernTypeDBID", IsForeignKey=true)]
		public OrgQualityConcernType OrgQualityConcernType
		{
			get
			{
				return this._OrgQualityConcernType.Entity;
			}
			set
			{
				OrgQualityConcernType previousValue = this._OrgQualityConcernType.Entity;
				if (((previousValue != value) 
							|| (this._OrgQualityConcernType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgQualityConcernType.Entity = null;
						previousValue.StudyQualityConcerns.Remove(this);
					}
					this._OrgQualityConcernType.Entity = value;
					if ((value != null))
					{
						value.StudyQualityConcerns.Add(this);
						this._QualityConcernTypeDBID = value.QualityConcernTypeDBID;
					}
					else
					{
						this._QualityConcernTypeDBID = default(long);
					}
					this.SendPropertyChanged("OrgQualityConcernType");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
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
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgQualityConcernTypes")]
	public class OrgQualityConcernType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _QualityConcernTypeDBID;
		private string _OrgId;
		private bool _IsArchived;
		private string _Code;
		private string _Name;
		private bool _IsCommentRequired;
		private EntitySet<StudyQualityConcern> _StudyQualityConcerns;
		private EntityRef<Org> _Org;
		public OrgQualityConcernType()
		{
			this._StudyQualityConcerns = new EntitySet<StudyQualityConcern>(new Action<StudyQualityConcern>(this.attach_StudyQualityConcerns), new Action<StudyQualityConcern>(this.detach_StudyQualityConcerns));
			this._Org = default(EntityRef<Org>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityConcernTypeDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long QualityConcernTypeDBID
		{
			get
			{
				return this._QualityConcernTypeDBID;
			}
			set
			{
				if ((this._QualityConcernTypeDBID != value))
				{
					this.SendPropertyChanging();
					this._QualityConcernTypeDBID = value;
					this.SendPropertyChanged("QualityConcernTypeDBID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsArchived", DbType="Bit NOT NULL")]
		public bool IsArchived
		{
			get
			{
				return this._IsArchived;
			}
			set
			{
				if ((this._IsArchived != value))
				{
					this.SendPropertyChanging();
					this._IsArchived = value;
					this.SendPropertyChanged("IsArchived");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommentRequired", DbType="Bit NOT NULL")]
		public bool IsCommentRequired
		{
			get
			{
				return this._IsCommentRequired;
			}
			set
			{
				if ((this._IsCommentRequired != value))
				{
					this.SendPropertyChanging();
					this._IsCommentRequired = value;
					this.SendPropertyChanged("IsCommentRequired");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgQualityConcernType_StudyQualityConcern", Storage="_StudyQualityConcerns", ThisKey="QualityConcernTypeDBID", OtherKey="QualityConcernTypeDBID")]
		public EntitySet<StudyQualityConcern> StudyQualityConcerns
		{
			get
			{
				return this._StudyQualityConcerns;
			}
			set
			{
				this._StudyQualityConcerns.Assign(value);
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgQualityConcernType", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.OrgQualityConcernTypes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgQualityConcernTypes.Add(this);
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
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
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
		private void attach_StudyQualityConcerns(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.OrgQualityConcernType = this;
		}
		private void detach_StudyQualityConcerns(StudyQualityConcern entity)
		{
			this.SendPropertyChanging();
			entity.OrgQualityConcernType = null;
		}
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportSendAudits")]
	public class ReportSendAudit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _DBID;
		private string _ReportID;
		private System.DateTime _SendTime;
		private byte _AckCode;
		private bool _WasSent;
		private EntityRef<StudyReport> _StudyReport;
		public ReportSendAudit()
		{
			this._StudyReport = default(EntityRef<StudyReport>);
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if ((this._ReportID != value))
				{
					if (this._StudyReport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReportID = value;
					this.SendPropertyChanged("ReportID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTime", DbType="DateTime NOT NULL")]
		public System.DateTime SendTime
		{
			get
			{
				return this._SendTime;
			}
			set
			{
				if ((this._SendTime != value))
				{
					this.SendPropertyChanging();
					this._SendTime = value;
					this.SendPropertyChanged("SendTime");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AckCode", DbType="TinyInt NOT NULL")]
		public byte AckCode
		{
			get
			{
				return this._AckCode;
			}
			set
			{
				if ((this._AckCode != value))
				{
					this.SendPropertyChanging();
					this._AckCode = value;
					this.SendPropertyChanged("AckCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WasSent", DbType="Bit NOT NULL")]
		public bool WasSent
		{
			get
			{
				return this._WasSent;
			}
			set
			{
				if ((this._WasSent != value))
				{
					this.SendPropertyChanging();
					this._WasSent = value;
					this.SendPropertyChanged("WasSent");
				}
			}
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_ReportSendAudit", Storage="_StudyReport", ThisKey="ReportID", OtherKey="ReportID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public StudyReport StudyReport
		{
			get
			{
				return this._StudyReport.Entity;
			}
			set
			{
				StudyReport previousValue = this._StudyReport.Entity;
				if (((previousValue != value) 
							|| (this._StudyReport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyReport.Entity = null;
						previousValue.ReportSendAudits.Remove(this);
					}
					this._StudyReport.Entity = value;
					if ((value != null))
					{
						value.ReportSendAudits.Add(this);
						this._ReportID = value.ReportID;
					}
					else
					{
						this._ReportID = default(string);
					}
					this.SendPropertyChanged("StudyReport");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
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
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
