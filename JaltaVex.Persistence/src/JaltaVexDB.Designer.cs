namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Resources")]
	public class Resource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ResourceDBID;
		
		private string _OrgId;
		
		private string _Type;
		
		private string _Name;
		
		private System.Nullable<long> _ParentResourceDBID;
		
		private string _ScheduledStationAeTitle;
		
		private bool _IsArchived;
		
		private string _Address1;
		
		private string _Address2;
		
		private string _City;
		
		private string _StateProvince;
		
		private string _PostalCode;
		
		private string _CountryCode;
		
		private string _ContactNo;
		
		private string _AdditionalInfo;

		private bool _IsBookableOnReferralPortal;

		private string _RISID;

		private System.Nullable<short> _SMSExamReminder1;

		private System.Nullable<short> _SMSExamReminder2;

		private string _DefaultRadiationDoseUnit;
		
		private EntitySet<ProcedureResource> _ProcedureResources;
		
		private EntitySet<ResourceModality> _ResourceModalities;
		
		private EntitySet<ClosingHour> _ClosingHours;
		
		private EntitySet<BookableHour> _BookableHours;
		
		private EntitySet<Appointment> _Appointments;
		
		private EntitySet<UserSlotResource> _UserSlotResources;
		
		private EntitySet<Exam> _Exams;
		
		private EntitySet<Resource> _Resources;
		
		private EntityRef<Resource> _Resource1;
		
		private EntityRef<ResourceType> _ResourceType;
		
		public Resource()
		{
			this._ProcedureResources = new EntitySet<ProcedureResource>(new Action<ProcedureResource>(this.attach_ProcedureResources), new Action<ProcedureResource>(this.detach_ProcedureResources));
			this._ResourceModalities = new EntitySet<ResourceModality>(new Action<ResourceModality>(this.attach_ResourceModalities), new Action<ResourceModality>(this.detach_ResourceModalities));
			this._ClosingHours = new EntitySet<ClosingHour>(new Action<ClosingHour>(this.attach_ClosingHours), new Action<ClosingHour>(this.detach_ClosingHours));
			this._BookableHours = new EntitySet<BookableHour>(new Action<BookableHour>(this.attach_BookableHours), new Action<BookableHour>(this.detach_BookableHours));
			this._Appointments = new EntitySet<Appointment>(new Action<Appointment>(this.attach_Appointments), new Action<Appointment>(this.detach_Appointments));
			this._UserSlotResources = new EntitySet<UserSlotResource>(new Action<UserSlotResource>(this.attach_UserSlotResources), new Action<UserSlotResource>(this.detach_UserSlotResources));
			this._Exams = new EntitySet<Exam>(new Action<Exam>(this.attach_Exams), new Action<Exam>(this.detach_Exams));
			this._Resources = new EntitySet<Resource>(new Action<Resource>(this.attach_Resources), new Action<Resource>(this.detach_Resources));
			this._Resource1 = default(EntityRef<Resource>);
			this._ResourceType = default(EntityRef<ResourceType>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ResourceDBID
		{
			get
			{
				return this._ResourceDBID;
			}
			set
			{
				if ((this._ResourceDBID != value))
				{
					this.SendPropertyChanging();
					this._ResourceDBID = value;
					this.SendPropertyChanged("ResourceDBID");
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
					if (this._ResourceType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					if (this._ResourceType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentResourceDBID", DbType="BigInt")]
		public System.Nullable<long> ParentResourceDBID
		{
			get
			{
				return this._ParentResourceDBID;
			}
			set
			{
				if ((this._ParentResourceDBID != value))
				{
					if (this._Resource1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentResourceDBID = value;
					this.SendPropertyChanged("ParentResourceDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduledStationAeTitle", DbType="VarChar(16)")]
		public string ScheduledStationAeTitle
		{
			get
			{
				return this._ScheduledStationAeTitle;
			}
			set
			{
				if ((this._ScheduledStationAeTitle != value))
				{
					this.SendPropertyChanging();
					this._ScheduledStationAeTitle = value;
					this.SendPropertyChanged("ScheduledStationAeTitle");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="NVarChar(150)")]
		public string Address1
		{
			get
			{
				return this._Address1;
			}
			set
			{
				if ((this._Address1 != value))
				{
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="NVarChar(150)")]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
			set
			{
				if ((this._Address2 != value))
				{
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(150)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateProvince", DbType="NVarChar(150)")]
		public string StateProvince
		{
			get
			{
				return this._StateProvince;
			}
			set
			{
				if ((this._StateProvince != value))
				{
					this.SendPropertyChanging();
					this._StateProvince = value;
					this.SendPropertyChanged("StateProvince");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="Char(2)")]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactNo", DbType="NVarChar(50)")]
		public string ContactNo
		{
			get
			{
				return this._ContactNo;
			}
			set
			{
				if ((this._ContactNo != value))
				{
					this.SendPropertyChanging();
					this._ContactNo = value;
					this.SendPropertyChanged("ContactNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdditionalInfo", DbType="NVarChar(200)")]
		public string AdditionalInfo
		{
			get
			{
				return this._AdditionalInfo;
			}
			set
			{
				if ((this._AdditionalInfo != value))
				{
					this.SendPropertyChanging();
					this._AdditionalInfo = value;
					this.SendPropertyChanged("AdditionalInfo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBookableOnReferralPortal", DbType="Bit NOT NULL")]
		public bool IsBookableOnReferralPortal
		{
			get
			{
				return this._IsBookableOnReferralPortal;
			}
			set
			{
				if ((this._IsBookableOnReferralPortal != value))
				{
					this.SendPropertyChanging();
					this._IsBookableOnReferralPortal = value;
					this.SendPropertyChanged("IsBookableOnReferralPortal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RISID", DbType="VarChar(50)")]
		public string RISID
		{
			get
			{
				return this._RISID;
			}
			set
			{
				if ((this._RISID != value))
				{
					this.SendPropertyChanging();
					this._RISID = value;
					this.SendPropertyChanged("RISID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSExamReminder1", DbType="SmallInt")]
		public System.Nullable<short> SMSExamReminder1
		{
			get
			{
				return this._SMSExamReminder1;
			}
			set
			{
				if ((this._SMSExamReminder1 != value))
				{
					this.SendPropertyChanging();
					this._SMSExamReminder1 = value;
					this.SendPropertyChanged("SMSExamReminder1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSExamReminder2", DbType="SmallInt")]
		public System.Nullable<short> SMSExamReminder2
		{
			get
			{
				return this._SMSExamReminder2;
			}
			set
			{
				if ((this._SMSExamReminder2 != value))
				{
					this.SendPropertyChanging();
					this._SMSExamReminder2 = value;
					this.SendPropertyChanged("SMSExamReminder2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultRadiationDoseUnit", DbType="NVarChar(50)")]
		public string DefaultRadiationDoseUnit
		{
			get
			{
				return this._DefaultRadiationDoseUnit;
			}
			set
			{
				if ((this._DefaultRadiationDoseUnit != value))
				{
					this.SendPropertyChanging();
					this._DefaultRadiationDoseUnit = value;
					this.SendPropertyChanged("DefaultRadiationDoseUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ProcedureResource", Storage="_ProcedureResources", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<ProcedureResource> ProcedureResources
		{
			get
			{
				return this._ProcedureResources;
			}
			set
			{
				this._ProcedureResources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ResourceModality", Storage="_ResourceModalities", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<ResourceModality> ResourceModalities
		{
			get
			{
				return this._ResourceModalities;
			}
			set
			{
				this._ResourceModalities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_ClosingHour", Storage="_ClosingHours", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<ClosingHour> ClosingHours
		{
			get
			{
				return this._ClosingHours;
			}
			set
			{
				this._ClosingHours.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_BookableHour", Storage="_BookableHours", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<BookableHour> BookableHours
		{
			get
			{
				return this._BookableHours;
			}
			set
			{
				this._BookableHours.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Appointment", Storage="_Appointments", ThisKey="ResourceDBID", OtherKey="ClinicResourceDBID")]
		public EntitySet<Appointment> Appointments
		{
			get
			{
				return this._Appointments;
			}
			set
			{
				this._Appointments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_UserSlotResource", Storage="_UserSlotResources", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<UserSlotResource> UserSlotResources
		{
			get
			{
				return this._UserSlotResources;
			}
			set
			{
				this._UserSlotResources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Exam", Storage="_Exams", ThisKey="ResourceDBID", OtherKey="ResourceDBID")]
		public EntitySet<Exam> Exams
		{
			get
			{
				return this._Exams;
			}
			set
			{
				this._Exams.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Resource", Storage="_Resources", ThisKey="ResourceDBID", OtherKey="ParentResourceDBID")]
		public EntitySet<Resource> Resources
		{
			get
			{
				return this._Resources;
			}
			set
			{
				this._Resources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_Resource", Storage="_Resource1", ThisKey="ParentResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true)]
		public Resource Resource1
		{
			get
			{
				return this._Resource1.Entity;
			}
			set
			{
				Resource previousValue = this._Resource1.Entity;
				if (((previousValue != value) 
							|| (this._Resource1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource1.Entity = null;
						previousValue.Resources.Remove(this);
					}
					this._Resource1.Entity = value;
					if ((value != null))
					{
						value.Resources.Add(this);
						this._ParentResourceDBID = value.ResourceDBID;
					}
					else
					{
						this._ParentResourceDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Resource1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceType_Resource", Storage="_ResourceType", ThisKey="OrgId,Type", OtherKey="OrgId,Type", IsForeignKey=true)]
		public ResourceType ResourceType
		{
			get
			{
				return this._ResourceType.Entity;
			}
			set
			{
				ResourceType previousValue = this._ResourceType.Entity;
				if (((previousValue != value) 
							|| (this._ResourceType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ResourceType.Entity = null;
						previousValue.Resources.Remove(this);
					}
					this._ResourceType.Entity = value;
					if ((value != null))
					{
						value.Resources.Add(this);
						this._OrgId = value.OrgId;
						this._Type = value.Type;
					}
					else
					{
						this._OrgId = default(string);
						this._Type = default(string);
					}
					this.SendPropertyChanged("ResourceType");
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
		
		private void attach_ProcedureResources(ProcedureResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_ProcedureResources(ProcedureResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_ResourceModalities(ResourceModality entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_ResourceModalities(ResourceModality entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_ClosingHours(ClosingHour entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_ClosingHours(ClosingHour entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_BookableHours(BookableHour entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_BookableHours(BookableHour entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_UserSlotResources(UserSlotResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_UserSlotResources(UserSlotResource entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Resource = this;
		}
		
		private void detach_Exams(Exam entity)
		{
			this.SendPropertyChanging();
			entity.Resource = null;
		}
		
		private void attach_Resources(Resource entity)
		{
			this.SendPropertyChanging();
			entity.Resource1 = this;
		}
		
		private void detach_Resources(Resource entity)
		{
			this.SendPropertyChanging();
			entity.Resource1 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExamReminders")]
	public class ExamReminder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _ExamDBID;
		
		private long _SMSMessageDBID;
		
		private System.DateTime _SentOn;
		
		private EntityRef<Exam> _Exam;
		
		private EntityRef<SMSMessage> _SMSMessage;
		
		public ExamReminder()
		{
			this._Exam = default(EntityRef<Exam>);
			this._SMSMessage = default(EntityRef<SMSMessage>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExamDBID", DbType="BigInt NOT NULL")]
		public long ExamDBID
		{
			get
			{
				return this._ExamDBID;
			}
			set
			{
				if ((this._ExamDBID != value))
				{
					if (this._Exam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ExamDBID = value;
					this.SendPropertyChanged("ExamDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSMessageDBID", DbType="BigInt NOT NULL")]
		public long SMSMessageDBID
		{
			get
			{
				return this._SMSMessageDBID;
			}
			set
			{
				if ((this._SMSMessageDBID != value))
				{
					if (this._SMSMessage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SMSMessageDBID = value;
					this.SendPropertyChanged("SMSMessageDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentOn", DbType="Date NOT NULL")]
		public System.DateTime SentOn
		{
			get
			{
				return this._SentOn;
			}
			set
			{
				if ((this._SentOn != value))
				{
					this.SendPropertyChanging();
					this._SentOn = value;
					this.SendPropertyChanged("SentOn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Exam_ExamReminder", Storage="_Exam", ThisKey="ExamDBID", OtherKey="ExamDBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Exam Exam
		{
			get
			{
				return this._Exam.Entity;
			}
			set
			{
				Exam previousValue = this._Exam.Entity;
				if (((previousValue != value) 
							|| (this._Exam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Exam.Entity = null;
						previousValue.ExamReminders.Remove(this);
					}
					this._Exam.Entity = value;
					if ((value != null))
					{
						value.ExamReminders.Add(this);
						this._ExamDBID = value.ExamDBID;
					}
					else
					{
						this._ExamDBID = default(long);
					}
					this.SendPropertyChanged("Exam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SMSMessage_ExamReminder", Storage="_SMSMessage", ThisKey="SMSMessageDBID", OtherKey="DBID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public SMSMessage SMSMessage
		{
			get
			{
				return this._SMSMessage.Entity;
			}
			set
			{
				SMSMessage previousValue = this._SMSMessage.Entity;
				if (((previousValue != value) 
							|| (this._SMSMessage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SMSMessage.Entity = null;
						previousValue.ExamReminders.Remove(this);
					}
					this._SMSMessage.Entity = value;
					if ((value != null))
					{
						value.ExamReminders.Add(this);
						this._SMSMessageDBID = value.DBID;
					}
					else
					{
						this._SMSMessageDBID = default(long);
					}
					this.SendPropertyChanged("SMSMessage");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ATNAAuditMessages")]
	public class ATNAAuditMessage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _xml;
		
		private string _OrgId;
		
		private EntityRef<Org> _Org;
		
		public ATNAAuditMessage()
		{
			this._Org = default(EntityRef<Org>);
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
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xml", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string xml
		{
			get
			{
				return this._xml;
			}
			set
			{
				if ((this._xml != value))
				{
					this.SendPropertyChanging();
					this._xml = value;
					this.SendPropertyChanged("xml");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ATNAAuditMessage", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.ATNAAuditMessages.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ATNAAuditMessages.Add(this);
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
