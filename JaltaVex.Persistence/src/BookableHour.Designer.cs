namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BookableHours")]
	public class BookableHour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _BookableHoursDBID;
		
		private string _OrgId;
		
		private short _Type;
		
		private System.Nullable<long> _ResourceDBID;
		
		private EntitySet<BookableHoursSchedule> _BookableHoursSchedules;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<Resource> _Resource;

		public BookableHour()
		{
			this._BookableHoursSchedules = new EntitySet<BookableHoursSchedule>(new Action<BookableHoursSchedule>(this.attach_BookableHoursSchedules), new Action<BookableHoursSchedule>(this.detach_BookableHoursSchedules));
			this._Org = default(EntityRef<Org>);
			this._Resource = default(EntityRef<Resource>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookableHoursDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long BookableHoursDBID
		{
			get
			{
				return this._BookableHoursDBID;
			}
			set
			{
				if ((this._BookableHoursDBID != value))
				{
					this.SendPropertyChanging();
					this._BookableHoursDBID = value;
					this.SendPropertyChanged("BookableHoursDBID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="SmallInt NOT NULL")]
		public short Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDBID", DbType="BigInt")]
		public System.Nullable<long> ResourceDBID
		{
			get
			{
				return this._ResourceDBID;
			}
			set
			{
				if ((this._ResourceDBID != value))
				{
					if (this._Resource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourceDBID = value;
					this.SendPropertyChanged("ResourceDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BookableHour_BookableHoursSchedule", Storage="_BookableHoursSchedules", ThisKey="BookableHoursDBID", OtherKey="BookableHoursDBID")]
		public EntitySet<BookableHoursSchedule> BookableHoursSchedules
		{
			get
			{
				return this._BookableHoursSchedules;
			}
			set
			{
				this._BookableHoursSchedules.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_BookableHour", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.BookableHours.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.BookableHours.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Resource_BookableHour", Storage="_Resource", ThisKey="ResourceDBID", OtherKey="ResourceDBID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Resource Resource
		{
			get
			{
				return this._Resource.Entity;
			}
			set
			{
				Resource previousValue = this._Resource.Entity;
				if (((previousValue != value) 
							|| (this._Resource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resource.Entity = null;
						previousValue.BookableHours.Remove(this);
					}
					this._Resource.Entity = value;
					if ((value != null))
					{
						value.BookableHours.Add(this);
						this._ResourceDBID = value.ResourceDBID;
					}
					else
					{
						this._ResourceDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Resource");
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
		
		private void attach_BookableHoursSchedules(BookableHoursSchedule entity)
		{
			this.SendPropertyChanging();
			entity.BookableHour = this;
		}
		
		private void detach_BookableHoursSchedules(BookableHoursSchedule entity)
		{
			this.SendPropertyChanging();
			entity.BookableHour = null;
		}
	}
}
