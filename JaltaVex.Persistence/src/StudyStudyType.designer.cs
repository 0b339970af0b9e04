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




	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyStudyTypes")]
	public partial class StudyStudyType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _DBID;
		
		private long _StudyDBID;
		
		private string _OrgId;
		
		private long _StudyTypeDBID;

		private EntityRef<StudyType> _StudyType;

		private EntityRef<Org> _Org;

		private EntityRef<Study> _Study;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDBIDChanging(long value);
		partial void OnDBIDChanged();
		partial void OnStudyDBIDChanging(long value);
		partial void OnStudyDBIDChanged();
		partial void OnOrgIdChanging(string value);
		partial void OnOrgIdChanged();
		partial void OnStudyTypeDBIDChanging(long value);
		partial void OnStudyTypeDBIDChanged();
		#endregion

		public StudyStudyType()
		{ 
			this._StudyType = default(EntityRef<StudyType>);
			this._Org = default(EntityRef<Org>);
			this._Study = default(EntityRef<Study>);
			OnCreated();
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
					this.OnDBIDChanging(value);
					this.SendPropertyChanging();
					this._DBID = value;
					this.SendPropertyChanged("DBID");
					this.OnDBIDChanged();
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
					this.OnOrgIdChanging(value);
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
					this.OnOrgIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyTypeDBID", DbType="BigInt NOT NULL")]
		public long StudyTypeDBID
		{
			get
			{
				return this._StudyTypeDBID;
			}
			set
			{
				if ((this._StudyTypeDBID != value))
				{
					if (this._StudyType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStudyTypeDBIDChanging(value);
					this.SendPropertyChanging();
					this._StudyTypeDBID = value;
					this.SendPropertyChanged("StudyTypeDBID");
					this.OnStudyTypeDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyType_StudyStudyType", Storage="_StudyType", ThisKey="StudyTypeDBID", OtherKey="StudyTypeDBID", IsForeignKey=true)]
		public StudyType StudyType
		{
			get
			{
				return this._StudyType.Entity;
			}
			set
			{
				StudyType previousValue = this._StudyType.Entity;
				if (((previousValue != value) 
							|| (this._StudyType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._StudyType.Entity = null;
						previousValue.StudyStudyTypes.Remove(this);
					}
					this._StudyType.Entity = value;
					if ((value != null))
					{
						value.StudyStudyTypes.Add(this);
						this._StudyTypeDBID = value.StudyTypeDBID;
					}
					else
					{
						this._StudyTypeDBID = default(long);
					}
					this.SendPropertyChanged("StudyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyStudyType", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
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
						previousValue.StudyStudyTypes.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.StudyStudyTypes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyStudyType", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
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
						previousValue.StudyStudyTypes.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyStudyTypes.Add(this);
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
