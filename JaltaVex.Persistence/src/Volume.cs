/*
 * Maps the dbo.Volume table for LINQ to SQL. Each column property keeps a backing field and raises
 * PropertyChanging before, and PropertyChanged after, a real change, which is how the data context
 * learns of edits. A volume belongs to one Series through SeriesUID and owns many Image rows keyed
 * by VolumeDBID. The Series setter and the Images attach/detach callbacks keep both ends of each
 * link in step. A few plain properties hold in-memory state only and are never read from or
 * written to the table.
 */
#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Volume")]
	public class Volume : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging call.
		/// The event therefore says that something is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _VolumeUID;
		
		private int _EntityStatus;
		
		private int _VolumizerProgress;
		
		private System.Nullable<int> _NrImages;
		
		private System.Nullable<int> _ImageNumber;
		
		private System.Nullable<int> _LastImageNumber;
		
		private System.Nullable<int> _VolumeType;
		
		private long _SeriesUID;
		
		private long _VolumeDBID;
		
		private string _MultiframeDimIndex;
		
		private System.Nullable<double> _MinSliceDistance;
		
		private System.Nullable<double> _MaxSliceDistance;
		
		private System.Data.Linq.Binary _CompressedSOPInstanceUIDs;
		
		private System.Nullable<System.DateTime> _PETAcqDateTime;
		
		private System.Nullable<System.DateTime> _AcquisitionDate;
		
		private System.Data.Linq.Binary _CompressedTruncatedVolume;
		
		private System.Nullable<short> _DBTruncatedVolumeVersion;
		
		private EntitySet<Image> _Images;
		
		private EntityRef<Series> _Series;

		/// <summary>
		/// Has no column attribute, so the data context neither loads nor saves it; it defaults to
		/// false.
		/// </summary>
		public bool IsMarkedDeleted { get; set; }

        /// <summary>
        /// Not mapped, and unlike the Images set it is not created here, so it is null until
        /// assigned.
        /// </summary>
        public List<ImageBrief> ImagesBrief { get; set; }

        public bool IsVaildVolumeMultiFrame { get; set; }

		public Volume()
		{
			// Adding an Image to this set runs attach_Images, which points the image back at this
			// volume; removing it runs detach_Images.
			this._Images = new EntitySet<Image>(new Action<Image>(this.attach_Images), new Action<Image>(this.detach_Images));
			// A default reference has no loaded or assigned value, so SeriesUID may be set
			// directly until Series is assigned or loaded.
			this._Series = default(EntityRef<Series>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string VolumeUID
		{
			get
			{
				return this._VolumeUID;
			}
			set
			{
				// Only a real change raises the events. Assigning the same value leaves the entity
				// unmarked, and the same guard is used in every column setter below.
				if ((this._VolumeUID != value))
				{
					this.SendPropertyChanging();
					this._VolumeUID = value;
					this.SendPropertyChanged("VolumeUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatus", DbType="Int NOT NULL")]
		public int EntityStatus
		{
			get
			{
				return this._EntityStatus;
			}
			set
			{
				if ((this._EntityStatus != value))
				{
					this.SendPropertyChanging();
					this._EntityStatus = value;
					this.SendPropertyChanged("EntityStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumizerProgress", DbType="Int NOT NULL")]
		public int VolumizerProgress
		{
			get
			{
				return this._VolumizerProgress;
			}
			set
			{
				if ((this._VolumizerProgress != value))
				{
					this.SendPropertyChanging();
					this._VolumizerProgress = value;
					this.SendPropertyChanged("VolumizerProgress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrImages", DbType="Int")]
		public System.Nullable<int> NrImages
		{
			get
			{
				return this._NrImages;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so clearing an already-null
				// value raises nothing.
				if ((this._NrImages != value))
				{
					this.SendPropertyChanging();
					this._NrImages = value;
					this.SendPropertyChanged("NrImages");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageNumber", DbType="Int")]
		public System.Nullable<int> ImageNumber
		{
			get
			{
				return this._ImageNumber;
			}
			set
			{
				if ((this._ImageNumber != value))
				{
					this.SendPropertyChanging();
					this._ImageNumber = value;
					this.SendPropertyChanged("ImageNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastImageNumber", DbType="Int")]
		public System.Nullable<int> LastImageNumber
		{
			get
			{
				return this._LastImageNumber;
			}
			set
			{
				if ((this._LastImageNumber != value))
				{
					this.SendPropertyChanging();
					this._LastImageNumber = value;
					this.SendPropertyChanged("LastImageNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeType", DbType="Int")]
		public System.Nullable<int> VolumeType
		{
			get
			{
				return this._VolumeType;
			}
			set
			{
				if ((this._VolumeType != value))
				{
					this.SendPropertyChanging();
					this._VolumeType = value;
					this.SendPropertyChanged("VolumeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesUID", DbType="BigInt NOT NULL")]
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
					// Once the Series reference is loaded or assigned, the key can no longer be
					// set by itself. Assign Series instead, which updates both the reference and
					// the key.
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
		
		/// <summary>
		/// The database generates this identity. AutoSync.OnInsert copies it back after the row is
		/// inserted, so a new volume holds 0 until changes are submitted. The Images association
		/// joins on this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeDBID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long VolumeDBID
		{
			get
			{
				return this._VolumeDBID;
			}
			set
			{
				if ((this._VolumeDBID != value))
				{
					this.SendPropertyChanging();
					this._VolumeDBID = value;
					this.SendPropertyChanged("VolumeDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiframeDimIndex", DbType="VarChar(20)")]
		public string MultiframeDimIndex
		{
			get
			{
				return this._MultiframeDimIndex;
			}
			set
			{
				if ((this._MultiframeDimIndex != value))
				{
					this.SendPropertyChanging();
					this._MultiframeDimIndex = value;
					this.SendPropertyChanged("MultiframeDimIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinSliceDistance", DbType="Float")]
		public System.Nullable<double> MinSliceDistance
		{
			get
			{
				return this._MinSliceDistance;
			}
			set
			{
				if ((this._MinSliceDistance != value))
				{
					this.SendPropertyChanging();
					this._MinSliceDistance = value;
					this.SendPropertyChanged("MinSliceDistance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxSliceDistance", DbType="Float")]
		public System.Nullable<double> MaxSliceDistance
		{
			get
			{
				return this._MaxSliceDistance;
			}
			set
			{
				if ((this._MaxSliceDistance != value))
				{
					this.SendPropertyChanging();
					this._MaxSliceDistance = value;
					this.SendPropertyChanged("MaxSliceDistance");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic concurrency
		/// comparison when an update is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedSOPInstanceUIDs", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedSOPInstanceUIDs
		{
			get
			{
				return this._CompressedSOPInstanceUIDs;
			}
			set
			{
				if ((this._CompressedSOPInstanceUIDs != value))
				{
					this.SendPropertyChanging();
					this._CompressedSOPInstanceUIDs = value;
					this.SendPropertyChanged("CompressedSOPInstanceUIDs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PETAcqDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PETAcqDateTime
		{
			get
			{
				return this._PETAcqDateTime;
			}
			set
			{
				if ((this._PETAcqDateTime != value))
				{
					this.SendPropertyChanging();
					this._PETAcqDateTime = value;
					this.SendPropertyChanged("PETAcqDateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcquisitionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AcquisitionDate
		{
			get
			{
				return this._AcquisitionDate;
			}
			set
			{
				if ((this._AcquisitionDate != value))
				{
					this.SendPropertyChanging();
					this._AcquisitionDate = value;
					this.SendPropertyChanged("AcquisitionDate");
				}
			}
		}
		
		/// <summary>
		/// Also excluded from the concurrency comparison on update, like CompressedSOPInstanceUIDs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedTruncatedVolume", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedTruncatedVolume
		{
			get
			{
				return this._CompressedTruncatedVolume;
			}
			set
			{
				if ((this._CompressedTruncatedVolume != value))
				{
					this.SendPropertyChanging();
					this._CompressedTruncatedVolume = value;
					this.SendPropertyChanged("CompressedTruncatedVolume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTruncatedVolumeVersion", DbType="SmallInt")]
		public System.Nullable<short> DBTruncatedVolumeVersion
		{
			get
			{
				return this._DBTruncatedVolumeVersion;
			}
			set
			{
				if ((this._DBTruncatedVolumeVersion != value))
				{
					this.SendPropertyChanging();
					this._DBTruncatedVolumeVersion = value;
					this.SendPropertyChanged("DBTruncatedVolumeVersion");
				}
			}
		}

		/// <summary>
		/// One volume to many images, joined on VolumeDBID. The setter replaces the contents of the
		/// existing set rather than the set object, so the attach and detach callbacks still run
		/// for each image.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Volume_Image", Storage="_Images", ThisKey="VolumeDBID", OtherKey="VolumeDBID")]
		public EntitySet<Image> Images
		{
			get
			{
				return this._Images;
			}
			set
			{
				this._Images.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign key side: SeriesUID on this row refers to SeriesUID on the Series row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_Volume", Storage="_Series", ThisKey="SeriesUID", OtherKey="SeriesUID", IsForeignKey=true)]
		public Series Series
		{
			get
			{
				return this._Series.Entity;
			}
			set
			{
				Series previousValue = this._Series.Entity;
				// The second test lets the first assignment go through even when it matches the
				// current entity, because nothing has been loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._Series.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before the old series' Volumes is touched. If that
						// removal calls this setter again with null, it finds no previous value
						// and a reference that is already assigned, so it stops.
						this._Series.Entity = null;
						previousValue.Volumes.Remove(this);
					}
					this._Series.Entity = value;
					if ((value != null))
					{
						value.Volumes.Add(this);
						// Copies the parent's key into the column field directly, skipping the
						// SeriesUID setter, which would throw now that the reference is assigned.
						this._SeriesUID = value.SeriesUID;
					}
					else
					{
						// Setting Series to null detaches the volume and resets the key to 0.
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
				// A new args object carries the property name, unlike the shared empty one used
				// for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raising PropertyChanging first marks this volume as changed before the image's
		/// back-reference is set.
		/// </summary>
		private void attach_Images(Image entity)
		{
			this.SendPropertyChanging();
			entity.Volume = this;
		}
		
		private void detach_Images(Image entity)
		{
			this.SendPropertyChanging();
			// Clearing the image's Volume undoes the link made in attach_Images.
			entity.Volume = null;
		}
	}
}
#pragma warning restore 1591
