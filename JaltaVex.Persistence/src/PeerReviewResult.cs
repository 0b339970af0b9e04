/*
 * Maps one row of dbo.PeerReviewResults, which links a PeerReview to a PeerReviewScheme, to an
 * object for LINQ to SQL. Each property raises a changing event before and a changed event after
 * any real value change. Both foreign keys are stored twice, as a scalar column and as an
 * EntityRef. The reference setters keep each parent's PeerReviewResults collection and the scalar
 * key in step. The scalar setters throw once the reference exists, so that only one form can drive
 * the key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace JaltaVex.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeerReviewResults")]
	public class PeerReviewResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is the primary key: an identity value that the database generates on insert and
		/// that AutoSync.OnInsert copies back into the object.
		/// </summary>
		private long _DBID;
		
		private long _PeerReviewDBID;
		
		private long _PeerReviewSchemeDBID;
		
		private System.DateTime _UpdateDate;
		
		private string _LastUpdatedBy;
		
		private EntityRef<PeerReview> _PeerReview;
		
		private EntityRef<PeerReviewScheme> _PeerReviewScheme;
		
		public PeerReviewResult()
		{
			this._PeerReview = default(EntityRef<PeerReview>);
			this._PeerReviewScheme = default(EntityRef<PeerReviewScheme>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewDBID", DbType="BigInt NOT NULL")]
		public long PeerReviewDBID
		{
			get
			{
				return this._PeerReviewDBID;
			}
			set
			{
				// Assigning the current value does nothing, so no events are raised.
				if ((this._PeerReviewDBID != value))
				{
					// After the PeerReview reference has been loaded or assigned, changing the raw
					// key throws ForeignKeyReferenceAlreadyHasValueException. Callers must set
					// PeerReview instead.
					if (this._PeerReview.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeerReviewDBID = value;
					this.SendPropertyChanged("PeerReviewDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeerReviewSchemeDBID", DbType="BigInt NOT NULL")]
		public long PeerReviewSchemeDBID
		{
			get
			{
				return this._PeerReviewSchemeDBID;
			}
			set
			{
				if ((this._PeerReviewSchemeDBID != value))
				{
					// This applies the same rule to the scheme key: while the PeerReviewScheme
					// reference is loaded or assigned, the key is read-only.
					if (this._PeerReviewScheme.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeerReviewSchemeDBID = value;
					this.SendPropertyChanged("PeerReviewSchemeDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, but the setter itself does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="VARCHAR(100) NOT NULL", CanBeNull=false)]
		public string LastUpdatedBy
		{
			get
			{
				return this._LastUpdatedBy;
			}
			set
			{
				if ((this._LastUpdatedBy != value))
				{
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReview_PeerReviewResult", Storage="_PeerReview", ThisKey="PeerReviewDBID", OtherKey="PeerReviewDBID", IsForeignKey=true)]
		public PeerReview PeerReview
		{
			get
			{
				return this._PeerReview.Entity;
			}
			set
			{
				PeerReview previousValue = this._PeerReview.Entity;
				// The body also runs for an unchanged value when the reference has not yet been
				// loaded or assigned, so the first assignment always records a value.
				if (((previousValue != value) 
							|| (this._PeerReview.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is set to null first, so that while the old review's
						// collection removes this result, the result no longer points back to it.
						this._PeerReview.Entity = null;
						previousValue.PeerReviewResults.Remove(this);
					}
					this._PeerReview.Entity = value;
					if ((value != null))
					{
						value.PeerReviewResults.Add(this);
						// The key is copied into the field, bypassing the guarded setter. For
						// example, a review with PeerReviewDBID 7 leaves PeerReviewDBID at 7, and
						// a single "PeerReview" change event is raised.
						this._PeerReviewDBID = value.PeerReviewDBID;
					}
					else
					{
						// Detaching sets the key to 0 rather than leaving the old review's id in
						// place.
						this._PeerReviewDBID = default(long);
					}
					this.SendPropertyChanged("PeerReview");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PeerReviewScheme_PeerReviewResult", Storage="_PeerReviewScheme", ThisKey="PeerReviewSchemeDBID", OtherKey="PeerReviewSchemeDBID", IsForeignKey=true)]
		public PeerReviewScheme PeerReviewScheme
		{
			get
			{
				return this._PeerReviewScheme.Entity;
			}
			set
			{
				PeerReviewScheme previousValue = this._PeerReviewScheme.Entity;
				// The same compare applies here, so reassigning the same scheme after it has been
				// loaded raises no events.
				if (((previousValue != value) 
							|| (this._PeerReviewScheme.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PeerReviewScheme.Entity = null;
						// Clearing before removal means that when the old scheme's
						// PeerReviewResults collection drops this result, the result already has
						// no scheme.
						previousValue.PeerReviewResults.Remove(this);
					}
					this._PeerReviewScheme.Entity = value;
					if ((value != null))
					{
						value.PeerReviewResults.Add(this);
						// The field takes the scheme's PeerReviewSchemeDBID directly, which avoids
						// the exception in the PeerReviewSchemeDBID setter.
						this._PeerReviewSchemeDBID = value.PeerReviewSchemeDBID;
					}
					else
					{
						this._PeerReviewSchemeDBID = default(long);
					}
					this.SendPropertyChanged("PeerReviewScheme");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every property setter calls this before writing its field. The shared empty-name
		/// arguments mean listeners learn only that something is about to change, not what.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is called after the field is written, with the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
