/*
 * Maps dbo.SeriesImages for LINQ to SQL. Each row links an image identifier string to a Series
 * through SeriesDBID. The Series setter keeps SeriesDBID and the series' SeriesImages collection
 * in step, and once that reference is loaded or assigned, SeriesDBID can no longer be set
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SeriesImages")]
	public class SeriesImage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ImageOUID;
		
		private long _SeriesDBID;
		
		private EntityRef<Series> _Series;

		public SeriesImage()
		{
			this._Series = default(EntityRef<Series>);
		}
		
		/// <summary>
		/// ImageOUID and SeriesDBID together form the primary key, so the same image identifier may
		/// appear once per series.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageOUID", DbType="VarChar(64) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ImageOUID
		{
			get
			{
				return this._ImageOUID;
			}
			set
			{
				if ((this._ImageOUID != value))
				{
					this.SendPropertyChanging();
					this._ImageOUID = value;
					this.SendPropertyChanged("ImageOUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesDBID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SeriesDBID
		{
			get
			{
				return this._SeriesDBID;
			}
			set
			{
				if ((this._SeriesDBID != value))
				{
					// SeriesDBID is both part of the key and the foreign key. Once Series is
					// loaded or assigned, it changes only through the Series property.
					if (this._Series.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SeriesDBID = value;
					this.SendPropertyChanged("SeriesDBID");
				}
			}
		}
		
		/// <summary>
		/// The foreign key matches SeriesUID on Series, not a column named DBID. DeleteOnNull means
		/// that setting Series to null marks this row for deletion on the next SubmitChanges
		/// instead of leaving an orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_SeriesImage", Storage="_Series", ThisKey="SeriesDBID", OtherKey="SeriesUID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.SeriesImages.Remove(this);
					}
					this._Series.Entity = value;
					if ((value != null))
					{
						value.SeriesImages.Add(this);
						// The key is copied straight from the series. A series with SeriesUID 42
						// gives SeriesDBID 42, and assigning null resets it to 0.
						this._SeriesDBID = value.SeriesUID;
					}
					else
					{
						this._SeriesDBID = default(long);
					}
					this.SendPropertyChanged("Series");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
