/*
 * Maps two database tables to LINQ to SQL entity classes that the data context tracks. Both
 * classes raise PropertyChanging before each field write and PropertyChanged after it. Each class
 * keeps its key column and its parent entity reference in step through the parent property's
 * setter. StudyUserStudyReportVisibility rows belong to a Study through its
 * StudyUserStudyReportVisibilities collection. Each GalmeRenSeriesInfo is tied one-to-one to a
 * Series through that series' GalmeRenSeriesInfo property.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.Linq.SqlClient;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The primary key is the pair StudyDBID and ServiceType, so one study can have several rows,
	/// for example ServiceType 1 and 2 with their own VisibilityFlags.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyUserStudyReportVisibility")]
	public class StudyUserStudyReportVisibility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name is shared by every change
		/// notification of every instance, so no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _StudyDBID;
		
		private byte _ServiceType;
		
		private long _VisibilityFlags;
		
		private EntityRef<Study> _Study;
		public StudyUserStudyReportVisibility()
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
					// Once the Study reference is loaded or assigned, the key can only change
					// through the Study property; changing it directly throws, so the key and the
					// reference cannot disagree.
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
		/// This setter has no reference check because ServiceType is not part of the Study
		/// association.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisibilityFlags", DbType="BigInt NOT NULL")]
		public long VisibilityFlags
		{
			get
			{
				return this._VisibilityFlags;
			}
			set
			{
				if ((this._VisibilityFlags != value))
				{
					this.SendPropertyChanging();
					this._VisibilityFlags = value;
					this.SendPropertyChanged("VisibilityFlags");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Study to null marks this row for deletion, not for
		/// orphaning, when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_StudyUserStudyReportVisibility", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// The second test lets the first assignment go through even when both the old and
				// new values are null, so the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old study's collection, so
						// while the collection changes this side already points nowhere.
						this._Study.Entity = null;
						previousValue.StudyUserStudyReportVisibilities.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.StudyUserStudyReportVisibilities.Add(this);
						// The key is copied from the new parent, so assigning a study whose
						// StudyDBID is 42 sets StudyDBID to 42 without calling the guarded setter.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before the field is written, so a listener can still read the old value.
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
	
	/// <summary>
	/// SeriesUID is both the primary key and the foreign key, so each Series has at most one row
	/// here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GalmeRenSeriesInfo")]
	public class GalmeRenSeriesInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SeriesUID;
		
		private System.Nullable<byte> _Quality;
		
		private string _Label;
		
		private EntityRef<Series> _Series;
		public GalmeRenSeriesInfo()
		{
			this._Series = default(EntityRef<Series>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesUID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SeriesUID
		{
			get
			{
				return this._SeriesUID;
			}
			set
			{
				if ((this._SeriesUID != value))
				{
					// The same rule applies as for StudyDBID: after Series is set, the key follows
					// it and cannot be edited directly.
					if (this._Series.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SeriesUID = value;
					this.SendPropertyChanged("SeriesUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quality", DbType="TinyInt")]
		public System.Nullable<byte> Quality
		{
			get
			{
				return this._Quality;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so clearing an already null
				// Quality raises no events.
				if ((this._Quality != value))
				{
					this.SendPropertyChanging();
					this._Quality = value;
					this.SendPropertyChanged("Quality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Label", DbType="VarChar(100)")]
		public string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				if ((this._Label != value))
				{
					this.SendPropertyChanging();
					this._Label = value;
					this.SendPropertyChanged("Label");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_GalmeRenSeriesInfo", Storage="_Series", ThisKey="SeriesUID", OtherKey="SeriesUID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Series Series
		{
			get
			{
				return this._Series.Entity;
			}
			set
			{
				Series previousValue = this._Series.Entity;
				if (((previousValue != value) 
							|| (this._Series.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Series.Entity = null;
						// The old series drops its back reference so that the series does not keep
						// pointing at this row.
						previousValue.GalmeRenSeriesInfo = null;
					}
					this._Series.Entity = value;
					if ((value != null))
					{
						// The new series' back reference is set to this row, keeping both ends of
						// the one-to-one link matched.
						value.GalmeRenSeriesInfo = this;
						this._SeriesUID = value.SeriesUID;
					}
					else
					{
						this._SeriesUID = default(long);
					}
					this.SendPropertyChanged("Series");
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
