#pragma warning disable 1591

namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Linq Data Class used for Studyreport disease codes
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyReportDiseaseCodes")]
	public class StudyReportDiseaseCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region fields

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ReportID;

		private System.Nullable<long> _DiseaseCodeDBID;

		private long _StudyReportDiseaseCodeDBID;

		private EntityRef<DiseaseCode> _DiseaseCode;

		private EntityRef<StudyReport> _StudyReport;

		#endregion

		#region inits

		/// <summary>
		/// Constructor for the StudyReportDiseaseCode table
		/// </summary>
		public StudyReportDiseaseCode()
		{
			// initialize _DiseaseCode with an empty DiseaseCode reference
			_DiseaseCode = default(EntityRef<DiseaseCode>);

			// initialize _StudyReport with an empty StudyReport reference
            _StudyReport = default(EntityRef<StudyReport>);
		}

		#endregion

		#region Column Mappings
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiseaseCodeDBID", DbType="BigInt")]
		public System.Nullable<long> DiseaseCodeDBID
		{
			get
			{
				return this._DiseaseCodeDBID;
			}
			set
			{
				if ((this._DiseaseCodeDBID != value))
				{
					if (this._DiseaseCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DiseaseCodeDBID = value;
					this.SendPropertyChanged("DiseaseCodeDBID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute( Storage="_StudyReportDiseaseCodeDBID", AutoSync=AutoSync.OnInsert,DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long StudyReportDiseaseCodeDBID
		{
			get
			{
				return this._StudyReportDiseaseCodeDBID;
			}
			set
			{
				if ((this._StudyReportDiseaseCodeDBID != value))
				{
					this.SendPropertyChanging();
					this._StudyReportDiseaseCodeDBID = value;
					this.SendPropertyChanged("StudyReportDiseaseCodeDBID");
				}
			}
		}
		
		#endregion

		#region association mappings

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DiseaseCode_StudyReportDiseaseCode", Storage="_DiseaseCode", ThisKey="DiseaseCodeDBID", OtherKey="DiseaseCodeDBID", IsForeignKey=true)]
		public DiseaseCode DiseaseCode
		{
			get
			{
				return this._DiseaseCode.Entity;
			}
			set
			{
				DiseaseCode previousValue = this._DiseaseCode.Entity;
				if (((previousValue != value) 
							|| (this._DiseaseCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DiseaseCode.Entity = null;
						previousValue.StudyReportDiseaseCodes.Remove(this);
					}
					this._DiseaseCode.Entity = value;
					if ((value != null))
					{
						value.StudyReportDiseaseCodes.Add(this);
						this._DiseaseCodeDBID = value.DiseaseCodeDBID;
					}
					else
					{
						this._DiseaseCodeDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("DiseaseCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReportDiseaseCode", Storage="_StudyReport", ThisKey="ReportID", OtherKey="ReportID", IsForeignKey=true)]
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
						previousValue.StudyReportDiseaseCodes.Remove(this);
					}
					this._StudyReport.Entity = value;
					if ((value != null))
					{
						value.StudyReportDiseaseCodes.Add(this);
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

        #endregion

        #region PropertyChanging / PropertyChanged event handlers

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
        #endregion
    }
}
namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	/// <summary>
	/// Linq Data Class of the modality lookup table
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Modalities")]
	public class Modality : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region fields

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Modality1;

		private bool _DefaultVisible;

		private EntitySet<ResourceModality> _ResourceModalities;

		private EntitySet<ModalitySafetyQuestion> _ModalitySafetyQuestions;

		private EntitySet<ModalityVisibility> _ModalityVisibilities;

		private EntitySet<Appointment> _Appointments;

		private EntitySet<Procedure> _Procedures;

		#endregion

		#region inits

		/// <summary>
		/// Constructor of the Modality entity object
		/// </summary>
        public Modality()
		{
			this._ResourceModalities = new EntitySet<ResourceModality>(new Action<ResourceModality>(this.attach_ResourceModalities), new Action<ResourceModality>(this.detach_ResourceModalities));
			this._ModalitySafetyQuestions = new EntitySet<ModalitySafetyQuestion>(new Action<ModalitySafetyQuestion>(this.attach_ModalitySafetyQuestions), new Action<ModalitySafetyQuestion>(this.detach_ModalitySafetyQuestions));
			this._ModalityVisibilities = new EntitySet<ModalityVisibility>(new Action<ModalityVisibility>(this.attach_ModalityVisibilities), new Action<ModalityVisibility>(this.detach_ModalityVisibilities));
			this._Appointments = new EntitySet<Appointment>(new Action<Appointment>(this.attach_Appointments), new Action<Appointment>(this.detach_Appointments));
			this._Procedures = new EntitySet<Procedure>(new Action<Procedure>(this.attach_Procedures), new Action<Procedure>(this.detach_Procedures));
		}
		#endregion

		#region columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Modality", Storage="_Modality1", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Modality1
		{
			get
			{
				return this._Modality1;
			}
			set
			{
				if ((this._Modality1 != value))
				{
					this.SendPropertyChanging();
					this._Modality1 = value;
					this.SendPropertyChanged("Modality1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultVisible", DbType="Bit NOT NULL")]
		public bool DefaultVisible
		{
			get
			{
				return this._DefaultVisible;
			}
			set
			{
				if ((this._DefaultVisible != value))
				{
					this.SendPropertyChanging();
					this._DefaultVisible = value;
					this.SendPropertyChanged("DefaultVisible");
				}
			}
		}

		#endregion

		#region child tables

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ResourceModality", Storage="_ResourceModalities", ThisKey="Modality1", OtherKey="Modality")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ModalitySafetyQuestion", Storage="_ModalitySafetyQuestions", ThisKey="Modality1", OtherKey="Modality")]
		public EntitySet<ModalitySafetyQuestion> ModalitySafetyQuestions

		{
			get
			{
				return this._ModalitySafetyQuestions;
			}
			set
			{
				this._ModalitySafetyQuestions.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ModalityVisibility", Storage="_ModalityVisibilities", ThisKey="Modality1", OtherKey="Modality")]
		public EntitySet<ModalityVisibility> ModalityVisibilities

		{
			get
			{
				return this._ModalityVisibilities;
			}
			set
			{
				this._ModalityVisibilities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_Appointment", Storage="_Appointments", ThisKey="Modality1", OtherKey="Modality")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_Procedure", Storage="_Procedures", ThisKey="Modality1", OtherKey="Modality")]
		public EntitySet<Procedure> Procedures

		{
			get
			{
				return this._Procedures;
			}
			set
			{
				this._Procedures.Assign(value);
			}
		}
		
		#endregion

		#region event handling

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

        #endregion

        #region methods

        private void attach_ResourceModalities(ResourceModality entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = this;
		}
		
		private void detach_ResourceModalities(ResourceModality entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = null;
		}

		private void attach_ModalitySafetyQuestions(ModalitySafetyQuestion entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = this;
		}
		
		private void detach_ModalitySafetyQuestions(ModalitySafetyQuestion entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = null;
		}

		private void attach_ModalityVisibilities(ModalityVisibility entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = this;
		}
		
		private void detach_ModalityVisibilities(ModalityVisibility entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = null;
		}

		private void attach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = this;
		}
		
		private void detach_Appointments(Appointment entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = null;
		}
		
		private void attach_Procedures(Procedure entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = this;
		}
		
		private void detach_Procedures(Procedure entity)
		{
			this.SendPropertyChanging();
			entity.Modality1 = null;
		}

        #endregion
    }
}

namespace JaltaVex.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Linq Data Class of the Modality Visibility table
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModalityVisibility")]
	public class ModalityVisibility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region fields

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Modality;

		private string _OrgId;

		private bool _IsVisible;

		private EntityRef<Modality> _Modality1;

		private EntityRef<Org> _Org;

		#endregion

		#region inits

		/// <summary>
		/// Constructor of the ModalityVisibility entity object
		/// </summary>
        public ModalityVisibility()
		{
			this._Modality1 = default(EntityRef<Modality>);
			this._Org = default(EntityRef<Org>);
		}
		#endregion

		#region columns

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					if (this._Modality1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisible", DbType="Bit NOT NULL")]
		public bool IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if ((this._IsVisible != value))
				{
					this.SendPropertyChanging();
					this._IsVisible = value;
					this.SendPropertyChanged("IsVisible");
				}
			}
		}
		
		#endregion

		#region parent tables

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Modality_ModalityVisibility", Storage="_Modality1", ThisKey="Modality", OtherKey="Modality1", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Modality Modality1
		{
			get
			{
				return this._Modality1.Entity;
			}
			set
			{
				Modality previousValue = this._Modality1.Entity;
				if (((previousValue != value) 
							|| (this._Modality1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Modality1.Entity = null;
						previousValue.ModalityVisibilities.Remove(this);
					}
					this._Modality1.Entity = value;
					if ((value != null))
					{
						value.ModalityVisibilities.Add(this);
						this._Modality = value.Modality1;
					}
					else
					{
						this._Modality = default(string);
					}
					this.SendPropertyChanged("Modality1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_ModalityVisibility", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.ModalityVisibilities.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.ModalityVisibilities.Add(this);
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
		#endregion

		#region event handling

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
		
		#endregion
	}
}
#pragma warning restore 1591
