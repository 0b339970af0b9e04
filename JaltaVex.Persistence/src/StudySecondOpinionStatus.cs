/*
 * Maps one row of dbo.StudySecondOpinionStatus for LINQ to SQL. The row is keyed by the pair
 * StudyDBID and ServiceType, carries an IsReported flag and a StStatus number, and belongs to one
 * Study. Setters raise change events around each real change. The Study association keeps
 * StudyDBID and the Study's StudySecondOpinionStatus collection in step with the assigned entity.
 */
namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudySecondOpinionStatus")]
	public class StudySecondOpinionStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// StudyDBID and ServiceType together form the primary key; neither is generated by the
		/// database, so both must be set before insert.
		/// </summary>
		private long _StudyDBID;
		private byte _ServiceType;
		private bool _IsReported;
		private short _StStatus;
		private EntityRef<Study> _Study;
		public StudySecondOpinionStatus()
		{
			this._Study = default(EntityRef<Study>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					// StudyDBID is both part of the key and the foreign key; once Study is loaded
					// or assigned, a direct change throws, and the key follows the Study property
					// instead.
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
		/// <summary>
		/// Part of the composite key with no association behind it, so any byte value from 0 to 255
		/// is accepted without checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ServiceType
		{
			get
			{
				return this._ServiceType;
			}
			set
			{
				if ((this._ServiceType != value))
				{
					this.SendPropertyChanging();
					this._ServiceType = value;
					this.SendPropertyChanged("ServiceType");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReported", DbType="Bit NOT NULL")]
		public bool IsReported
		{
			get
			{
				return this._IsReported;
			}
			set
			{
				if ((this._IsReported != value))
				{
					this.SendPropertyChanging();
					this._IsReported = value;
					this.SendPropertyChanged("IsReported");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StStatus", DbType="SmallInt NOT NULL")]
		public short StStatus
		{
			get
			{
				return this._StStatus;
			}
			set
			{
				if ((this._StStatus != value))
				{
					this.SendPropertyChanging();
					this._StStatus = value;
					this.SendPropertyChanged("StStatus");
				}
			}
		}
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on submit when Study is set to null;
		/// DeleteRule CASCADE records that the database removes these rows when their Study is
		/// deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudySecondOpinionStatus", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// Acts on a different Study, or on any value while the reference is still
				// untouched, so the first assignment always links both sides.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before leaving the old Study's collection, so a
						// re-entrant set to null during that removal finds nothing left to do.
						this._Study.Entity = null;
						previousValue.StudySecondOpinionStatus.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudySecondOpinionStatus.Add(this);
						// Assigning a Study with StudyDBID 42 sets the key to 42; assigning null
						// resets it to 0.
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
		
		/// <summary>
		/// Raises PropertyChanging only when there are subscribers, always with the shared
		/// empty-name args.
		/// </summary>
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
