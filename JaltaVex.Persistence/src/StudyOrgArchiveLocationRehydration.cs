/*
 * Maps each row of dbo.StudyOrgArchiveLocationRehydration to an entity holding a binary image
 * payload, two UTC timestamps and a one-to-one link to a StudyOrgArchiveLocation, whose UID is
 * also this row's primary key. Every scalar setter acts only when the value differs, and it raises
 * PropertyChanging before the write and PropertyChanged after it, so a DataContext can track
 * edits. The association setter keeps both ends of the link in step and copies the partner's UID
 * into the key. Once the association has a value, the key setter refuses direct changes.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyOrgArchiveLocationRehydration")]
	public class StudyOrgArchiveLocationRehydration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance that names no property is reused on every PropertyChanging raise, so
		/// no allocation happens per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is both the primary key and the foreign key to StudyOrgArchiveLocation.UID, so each
		/// archive location has at most one row here.
		/// </summary>
		private long _StudyOrgArchiveLocationUID;
		
		private System.Data.Linq.Binary _ImageDetails;
		
		private System.DateTime _CreatedUtc;
		
		private System.DateTime _UpatedUtc;
		
		/// <summary>
		/// HasLoadedOrAssignedValue stays false until a DataContext loads this reference or the
		/// association setter assigns it.
		/// </summary>
		private EntityRef<StudyOrgArchiveLocation> _StudyOrgArchiveLocation;
		
		public StudyOrgArchiveLocationRehydration()
		{
			this._StudyOrgArchiveLocation = default(EntityRef<StudyOrgArchiveLocation>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyOrgArchiveLocationUID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long StudyOrgArchiveLocationUID
		{
			get
			{
				return this._StudyOrgArchiveLocationUID;
			}
			set
			{
				if ((this._StudyOrgArchiveLocationUID != value))
				{
					// Once the related entity is loaded or assigned, the key must follow it, so a
					// direct change throws; change StudyOrgArchiveLocation instead.
					if (this._StudyOrgArchiveLocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StudyOrgArchiveLocationUID = value;
					this.SendPropertyChanged("StudyOrgArchiveLocationUID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this large column out of the optimistic-concurrency comparison
		/// on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageDetails", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ImageDetails
		{
			get
			{
				return this._ImageDetails;
			}
			set
			{
				if ((this._ImageDetails != value))
				{
					this.SendPropertyChanging();
					this._ImageDetails = value;
					this.SendPropertyChanged("ImageDetails");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedUtc", DbType="DateTime2 NOT NULL")]
		public System.DateTime CreatedUtc
		{
			get
			{
				return this._CreatedUtc;
			}
			set
			{
				if ((this._CreatedUtc != value))
				{
					this.SendPropertyChanging();
					this._CreatedUtc = value;
					this.SendPropertyChanged("CreatedUtc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpatedUtc", DbType="DateTime2 NOT NULL")]
		public System.DateTime UpatedUtc
		{
			get
			{
				return this._UpatedUtc;
			}
			set
			{
				if ((this._UpatedUtc != value))
				{
					this.SendPropertyChanging();
					this._UpatedUtc = value;
					this.SendPropertyChanged("UpatedUtc");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this to null marks this row for deletion on
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyOrgArchiveLocation_StudyOrgArchiveLocationRehydration", Storage="_StudyOrgArchiveLocation", ThisKey="StudyOrgArchiveLocationUID", OtherKey="UID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public StudyOrgArchiveLocation StudyOrgArchiveLocation
		{
			get
			{
				return this._StudyOrgArchiveLocation.Entity;
			}
			set
			{
				StudyOrgArchiveLocation previousValue = this._StudyOrgArchiveLocation.Entity;
				// The body also runs for a same-value assignment while nothing is loaded, so a
				// first assignment, even of null, marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._StudyOrgArchiveLocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The own reference is cleared before the old partner's back reference, so if
					// that partner's setter reaches back here it sees null on both sides and does
					// nothing.
					if ((previousValue != null))
					{
						this._StudyOrgArchiveLocation.Entity = null;
						previousValue.StudyOrgArchiveLocationRehydration = null;
					}
					this._StudyOrgArchiveLocation.Entity = value;
					if ((value != null))
					{
						value.StudyOrgArchiveLocationRehydration = this;
						// The key is written to the field, not the property, because the
						// property's guard would throw now that the reference holds a value.
						this._StudyOrgArchiveLocationUID = value.UID;
					}
					else
					{
						// Clearing the link resets the key to 0.
						this._StudyOrgArchiveLocationUID = default(long);
					}
					this.SendPropertyChanged("StudyOrgArchiveLocation");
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
