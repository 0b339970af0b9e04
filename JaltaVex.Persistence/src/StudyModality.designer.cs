namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyModalities")]
	public class StudyModality : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ModalityDBID;
		
		private string _ModalityName;
		
		private string _OrgId;

        private EntitySet<StudyStudyModality> _StudyStudyModalities;

		private EntityRef<Org> _Org;

        public StudyModality()
		{
			this._StudyStudyModalities = new EntitySet<StudyStudyModality>(new Action<StudyStudyModality>(this.attach_StudyStudyModalities), new Action<StudyStudyModality>(this.detach_StudyStudyModalities));
			this._Org = default(EntityRef<Org>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModalityDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ModalityDBID
		{
			get
			{
				return this._ModalityDBID;
			}
			set
			{
				if ((this._ModalityDBID != value))
				{
					this.SendPropertyChanging();
					this._ModalityDBID = value;
					this.SendPropertyChanged("ModalityDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModalityName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ModalityName
		{
			get
			{
				return this._ModalityName;
			}
			set
			{
				if ((this._ModalityName != value))
				{
					this.SendPropertyChanging();
					this._ModalityName = value;
					this.SendPropertyChanged("ModalityName");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyModality_StudyStudyModality", Storage="_StudyStudyModalities", ThisKey="ModalityDBID", OtherKey="StudyModalityDBID")]
		public EntitySet<StudyStudyModality> StudyStudyModalities
		{
			get
			{
				return this._StudyStudyModalities;
			}
			set
			{
				this._StudyStudyModalities.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyModality", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.StudyModalities.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyModalities.Add(this);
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
		
		private void attach_StudyStudyModalities(StudyStudyModality entity)
		{
			this.SendPropertyChanging();
			entity.StudyModality = this;
		}
		
		private void detach_StudyStudyModalities(StudyStudyModality entity)
		{
			this.SendPropertyChanging();
			entity.StudyModality = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyStudyModalities")]
	public class StudyStudyModality : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyStudyModalityDBID;
		
		private long _StudyDBID;
		
		private long _StudyModalityDBID;
		
		private EntityRef<StudyModality> _StudyModality;
		
		private EntityRef<Study> _Study;
		
		public StudyStudyModality()
		{
			this._StudyModality = default(EntityRef<StudyModality>);
			this._Study = default(EntityRef<Study>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyStudyModalityDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long StudyStudyModalityDBID
		{
			get
			{
				return this._StudyStudyModalityDBID;
			}
			set
			{
				if ((this._StudyStudyModalityDBID != value))
				{
					this.SendPropertyChanging();
					this._StudyStudyModalityDBID = value;
					this.SendPropertyChanged("StudyStudyModalityDBID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyModalityDBID", DbType="BigInt NOT NULL")]
		public long StudyModalityDBID
		{
			get
			{
				return this._StudyModalityDBID;
			}
			set
			{
				if ((this._StudyModalityDBID != value))
				{
					if (this._StudyModality.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyModalityDBID = value;
					this.SendPropertyChanged("StudyModalityDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyModality_StudyStudyModality", Storage="_StudyModality", ThisKey="StudyModalityDBID", OtherKey="ModalityDBID", IsForeignKey=true)]
		public StudyModality StudyModality
		{
			get
			{
				return this._StudyModality.Entity;
			}
			set
			{
				StudyModality previousValue = this._StudyModality.Entity;
				if (((previousValue != value) 
							|| (this._StudyModality.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyModality.Entity = null;
						previousValue.StudyStudyModalities.Remove(this);
					}
					this._StudyModality.Entity = value;
					if ((value != null))
					{
						value.StudyStudyModalities.Add(this);
						this._StudyModalityDBID = value.ModalityDBID;
					}
					else
					{
						this._StudyModalityDBID = default(long);
					}
					this.SendPropertyChanged("StudyModality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyStudyModality", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.StudyStudyModalities.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyStudyModalities.Add(this);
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
