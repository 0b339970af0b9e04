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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Image")]
	public partial class Image : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ImageUID;
		
		private string _ImageOUID;
		
		private string _AcqDate;
		
		private System.Nullable<double> _AcquisitionTime;
		
		private System.Nullable<System.DateTime> _AcquisitionDate;
		
		private string _IPP;
		
		private string _IOP;
		
		private System.Nullable<double> _IPPZ;
		
		private System.Nullable<int> _Rows;
		
		private System.Nullable<int> _Columns;
		
		private System.Nullable<double> _SliceThickness;
		
		private string _ImageType;
		
		private string _PhotometricInterpretation;
		
		private string _MediaStorageSopClassUid;
		
		private string _PatientOrientation;
		
		private string _SliceLocation;
		
		private string _PatientPosition;
		
		private string _ViewPosition;
		
		private System.Nullable<int> _NumberOfFrames;
		
		private System.Nullable<int> _ImageNumber;
		
		private string _TransferSyntaxUID;
		
		private string _Laterality;
		
		private string _ImageLaterality;
		
		private string _PixelSpacing;
		
		private System.Nullable<long> _FileSize;
		
		private System.Nullable<long> _SeriesUID;
		
		private string _AcqNumber;
		
		private System.Nullable<long> _VolumeDBID;
		
		private System.Nullable<byte> _BitsAllocated;
		
		private EntityRef<Volume> _Volume;
		
		private EntityRef<Series> _Series;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnImageUIDChanging(long value);
    partial void OnImageUIDChanged();
    partial void OnImageOUIDChanging(string value);
    partial void OnImageOUIDChanged();
    partial void OnAcqDateChanging(string value);
    partial void OnAcqDateChanged();
    partial void OnAcquisitionTimeChanging(System.Nullable<double> value);
    partial void OnAcquisitionTimeChanged();
    partial void OnAcquisitionDateChanging(System.Nullable<System.DateTime> value);
    partial void OnAcquisitionDateChanged();
    partial void OnIPPChanging(string value);
    partial void OnIPPChanged();
    partial void OnIOPChanging(string value);
    partial void OnIOPChanged();
    partial void OnIPPZChanging(System.Nullable<double> value);
    partial void OnIPPZChanged();
    partial void OnRowsChanging(System.Nullable<int> value);
    partial void OnRowsChanged();
    partial void OnColumnsChanging(System.Nullable<int> value);
    partial void OnColumnsChanged();
    partial void OnSliceThicknessChanging(System.Nullable<double> value);
    partial void OnSliceThicknessChanged();
    partial void OnImageTypeChanging(string value);
    partial void OnImageTypeChanged();
    partial void OnPhotometricInterpretationChanging(string value);
    partial void OnPhotometricInterpretationChanged();
    partial void OnMediaStorageSopClassUidChanging(string value);
    partial void OnMediaStorageSopClassUidChanged();
    partial void OnPatientOrientationChanging(string value);
    partial void OnPatientOrientationChanged();
    partial void OnSliceLocationChanging(string value);
    partial void OnSliceLocationChanged();
    partial void OnPatientPositionChanging(string value);
    partial void OnPatientPositionChanged();
    partial void OnViewPositionChanging(string value);
    partial void OnViewPositionChanged();
    partial void OnNumberOfFramesChanging(System.Nullable<int> value);
    partial void OnNumberOfFramesChanged();
    partial void OnImageNumberChanging(System.Nullable<int> value);
    partial void OnImageNumberChanged();
    partial void OnTransferSyntaxUIDChanging(string value);
    partial void OnTransferSyntaxUIDChanged();
    partial void OnLateralityChanging(string value);
    partial void OnLateralityChanged();
    partial void OnImageLateralityChanging(string value);
    partial void OnImageLateralityChanged();
    partial void OnPixelSpacingChanging(string value);
    partial void OnPixelSpacingChanged();
    partial void OnFileSizeChanging(System.Nullable<long> value);
    partial void OnFileSizeChanged();
    partial void OnSeriesUIDChanging(System.Nullable<long> value);
    partial void OnSeriesUIDChanged();
    partial void OnAcqNumberChanging(string value);
    partial void OnAcqNumberChanged();
    partial void OnVolumeDBIDChanging(System.Nullable<long> value);
    partial void OnVolumeDBIDChanged();
    partial void OnBitsAllocatedChanging(System.Nullable<byte> value);
    partial void OnBitsAllocatedChanged();
    #endregion

		public Image()
		{
			this._Volume = default(EntityRef<Volume>);
			this._Series = default(EntityRef<Series>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageUID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ImageUID
		{
			get
			{
				return this._ImageUID;
			}
			set
			{
				if ((this._ImageUID != value))
				{
					this.OnImageUIDChanging(value);
					this.SendPropertyChanging();
					this._ImageUID = value;
					this.SendPropertyChanged("ImageUID");
					this.OnImageUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageOUID", DbType="VarChar(100)")]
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
					this.OnImageOUIDChanging(value);
					this.SendPropertyChanging();
					this._ImageOUID = value;
					this.SendPropertyChanged("ImageOUID");
					this.OnImageOUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcqDate", DbType="VarChar(100)")]
		public string AcqDate
		{
			get
			{
				return this._AcqDate;
			}
			set
			{
				if ((this._AcqDate != value))
				{
					this.OnAcqDateChanging(value);
					this.SendPropertyChanging();
					this._AcqDate = value;
					this.SendPropertyChanged("AcqDate");
					this.OnAcqDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcquisitionTime", DbType="Float")]
		public System.Nullable<double> AcquisitionTime
		{
			get
			{
				return this._AcquisitionTime;
			}
			set
			{
				if ((this._AcquisitionTime != value))
				{
					this.OnAcquisitionTimeChanging(value);
					this.SendPropertyChanging();
					this._AcquisitionTime = value;
					this.SendPropertyChanged("AcquisitionTime");
					this.OnAcquisitionTimeChanged();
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
					this.OnAcquisitionDateChanging(value);
					this.SendPropertyChanging();
					this._AcquisitionDate = value;
					this.SendPropertyChanged("AcquisitionDate");
					this.OnAcquisitionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPP", DbType="VarChar(150)")]
		public string IPP
		{
			get
			{
				return this._IPP;
			}
			set
			{
				if ((this._IPP != value))
				{
					this.OnIPPChanging(value);
					this.SendPropertyChanging();
					this._IPP = value;
					this.SendPropertyChanged("IPP");
					this.OnIPPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IOP", DbType="VarChar(150)")]
		public string IOP
		{
			get
			{
				return this._IOP;
			}
			set
			{
				if ((this._IOP != value))
				{
					this.OnIOPChanging(value);
					this.SendPropertyChanging();
					this._IOP = value;
					this.SendPropertyChanged("IOP");
					this.OnIOPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPPZ", DbType="Float")]
		public System.Nullable<double> IPPZ
		{
			get
			{
				return this._IPPZ;
			}
			set
			{
				if ((this._IPPZ != value))
				{
					this.OnIPPZChanging(value);
					this.SendPropertyChanging();
					this._IPPZ = value;
					this.SendPropertyChanged("IPPZ");
					this.OnIPPZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rows", DbType="Int")]
		public System.Nullable<int> Rows
		{
			get
			{
				return this._Rows;
			}
			set
			{
				if ((this._Rows != value))
				{
					this.OnRowsChanging(value);
					this.SendPropertyChanging();
					this._Rows = value;
					this.SendPropertyChanged("Rows");
					this.OnRowsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Columns", DbType="Int")]
		public System.Nullable<int> Columns
		{
			get
			{
				return this._Columns;
			}
			set
			{
				if ((this._Columns != value))
				{
					this.OnColumnsChanging(value);
					this.SendPropertyChanging();
					this._Columns = value;
					this.SendPropertyChanged("Columns");
					this.OnColumnsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SliceThickness", DbType="Float")]
		public System.Nullable<double> SliceThickness
		{
			get
			{
				return this._SliceThickness;
			}
			set
			{
				if ((this._SliceThickness != value))
				{
					this.OnSliceThicknessChanging(value);
					this.SendPropertyChanging();
					this._SliceThickness = value;
					this.SendPropertyChanged("SliceThickness");
					this.OnSliceThicknessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageType", DbType="VarChar(150)")]
		public string ImageType
		{
			get
			{
				return this._ImageType;
			}
			set
			{
				if ((this._ImageType != value))
				{
					this.OnImageTypeChanging(value);
					this.SendPropertyChanging();
					this._ImageType = value;
					this.SendPropertyChanged("ImageType");
					this.OnImageTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotometricInterpretation", DbType="VarChar(150)")]
		public string PhotometricInterpretation
		{
			get
			{
				return this._PhotometricInterpretation;
			}
			set
			{
				if ((this._PhotometricInterpretation != value))
				{
					this.OnPhotometricInterpretationChanging(value);
					this.SendPropertyChanging();
					this._PhotometricInterpretation = value;
					this.SendPropertyChanged("PhotometricInterpretation");
					this.OnPhotometricInterpretationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MediaStorageSopClassUid", DbType="VarChar(200)")]
		public string MediaStorageSopClassUid
		{
			get
			{
				return this._MediaStorageSopClassUid;
			}
			set
			{
				if ((this._MediaStorageSopClassUid != value))
				{
					this.OnMediaStorageSopClassUidChanging(value);
					this.SendPropertyChanging();
					this._MediaStorageSopClassUid = value;
					this.SendPropertyChanged("MediaStorageSopClassUid");
					this.OnMediaStorageSopClassUidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientOrientation", DbType="VarChar(100)")]
		public string PatientOrientation
		{
			get
			{
				return this._PatientOrientation;
			}
			set
			{
				if ((this._PatientOrientation != value))
				{
					this.OnPatientOrientationChanging(value);
					this.SendPropertyChanging();
					this._PatientOrientation = value;
					this.SendPropertyChanged("PatientOrientation");
					this.OnPatientOrientationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SliceLocation", DbType="VarChar(100)")]
		public string SliceLocation
		{
			get
			{
				return this._SliceLocation;
			}
			set
			{
				if ((this._SliceLocation != value))
				{
					this.OnSliceLocationChanging(value);
					this.SendPropertyChanging();
					this._SliceLocation = value;
					this.SendPropertyChanged("SliceLocation");
					this.OnSliceLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientPosition", DbType="VarChar(100)")]
		public string PatientPosition
		{
			get
			{
				return this._PatientPosition;
			}
			set
			{
				if ((this._PatientPosition != value))
				{
					this.OnPatientPositionChanging(value);
					this.SendPropertyChanging();
					this._PatientPosition = value;
					this.SendPropertyChanged("PatientPosition");
					this.OnPatientPositionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewPosition", DbType="VarChar(100)")]
		public string ViewPosition
		{
			get
			{
				return this._ViewPosition;
			}
			set
			{
				if ((this._ViewPosition != value))
				{
					this.OnViewPositionChanging(value);
					this.SendPropertyChanging();
					this._ViewPosition = value;
					this.SendPropertyChanged("ViewPosition");
					this.OnViewPositionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberOfFrames", DbType="Int")]
		public System.Nullable<int> NumberOfFrames
		{
			get
			{
				return this._NumberOfFrames;
			}
			set
			{
				if ((this._NumberOfFrames != value))
				{
					this.OnNumberOfFramesChanging(value);
					this.SendPropertyChanging();
					this._NumberOfFrames = value;
					this.SendPropertyChanged("NumberOfFrames");
					this.OnNumberOfFramesChanged();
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
					this.OnImageNumberChanging(value);
					this.SendPropertyChanging();
					this._ImageNumber = value;
					this.SendPropertyChanged("ImageNumber");
					this.OnImageNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferSyntaxUID", DbType="VarChar(100)")]
		public string TransferSyntaxUID
		{
			get
			{
				return this._TransferSyntaxUID;
			}
			set
			{
				if ((this._TransferSyntaxUID != value))
				{
					this.OnTransferSyntaxUIDChanging(value);
					this.SendPropertyChanging();
					this._TransferSyntaxUID = value;
					this.SendPropertyChanged("TransferSyntaxUID");
					this.OnTransferSyntaxUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Laterality", DbType="VarChar(100)")]
		public string Laterality
		{
			get
			{
				return this._Laterality;
			}
			set
			{
				if ((this._Laterality != value))
				{
					this.OnLateralityChanging(value);
					this.SendPropertyChanging();
					this._Laterality = value;
					this.SendPropertyChanged("Laterality");
					this.OnLateralityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageLaterality", DbType="VarChar(100)")]
		public string ImageLaterality
		{
			get
			{
				return this._ImageLaterality;
			}
			set
			{
				if ((this._ImageLaterality != value))
				{
					this.OnImageLateralityChanging(value);
					this.SendPropertyChanging();
					this._ImageLaterality = value;
					this.SendPropertyChanged("ImageLaterality");
					this.OnImageLateralityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PixelSpacing", DbType="VarChar(50)")]
		public string PixelSpacing
		{
			get
			{
				return this._PixelSpacing;
			}
			set
			{
				if ((this._PixelSpacing != value))
				{
					this.OnPixelSpacingChanging(value);
					this.SendPropertyChanging();
					this._PixelSpacing = value;
					this.SendPropertyChanged("PixelSpacing");
					this.OnPixelSpacingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize", DbType="BigInt")]
		public System.Nullable<long> FileSize
		{
			get
			{
				return this._FileSize;
			}
			set
			{
				if ((this._FileSize != value))
				{
					this.OnFileSizeChanging(value);
					this.SendPropertyChanging();
					this._FileSize = value;
					this.SendPropertyChanged("FileSize");
					this.OnFileSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesUID", DbType="BigInt")]
		public System.Nullable<long> SeriesUID
		{
			get
			{
				return this._SeriesUID;
			}
			set
			{
				if ((this._SeriesUID != value))
				{
					if (this._Series.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSeriesUIDChanging(value);
					this.SendPropertyChanging();
					this._SeriesUID = value;
					this.SendPropertyChanged("SeriesUID");
					this.OnSeriesUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcqNumber", DbType="VarChar(50)")]
		public string AcqNumber
		{
			get
			{
				return this._AcqNumber;
			}
			set
			{
				if ((this._AcqNumber != value))
				{
					this.OnAcqNumberChanging(value);
					this.SendPropertyChanging();
					this._AcqNumber = value;
					this.SendPropertyChanged("AcqNumber");
					this.OnAcqNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeDBID", DbType="BigInt")]
		public System.Nullable<long> VolumeDBID
		{
			get
			{
				return this._VolumeDBID;
			}
			set
			{
				if ((this._VolumeDBID != value))
				{
					if (this._Volume.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVolumeDBIDChanging(value);
					this.SendPropertyChanging();
					this._VolumeDBID = value;
					this.SendPropertyChanged("VolumeDBID");
					this.OnVolumeDBIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BitsAllocated", DbType="TinyInt")]
		public System.Nullable<byte> BitsAllocated
		{
			get
			{
				return this._BitsAllocated;
			}
			set
			{
				if ((this._BitsAllocated != value))
				{
					this.OnBitsAllocatedChanging(value);
					this.SendPropertyChanging();
					this._BitsAllocated = value;
					this.SendPropertyChanged("BitsAllocated");
					this.OnBitsAllocatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Volume_Image", Storage="_Volume", ThisKey="VolumeDBID", OtherKey="VolumeDBID", IsForeignKey=true)]
		public Volume Volume
		{
			get
			{
				return this._Volume.Entity;
			}
			set
			{
				Volume previousValue = this._Volume.Entity;
				if (((previousValue != value) 
							|| (this._Volume.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Volume.Entity = null;
						previousValue.Images.Remove(this);
					}
					this._Volume.Entity = value;
					if ((value != null))
					{
						value.Images.Add(this);
						this._VolumeDBID = value.VolumeDBID;
					}
					else
					{
						this._VolumeDBID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Volume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_Image", Storage="_Series", ThisKey="SeriesUID", OtherKey="SeriesUID", IsForeignKey=true)]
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
						previousValue.Images.Remove(this);
					}
					this._Series.Entity = value;
					if ((value != null))
					{
						value.Images.Add(this);
						this._SeriesUID = value.SeriesUID;
					}
					else
					{
						this._SeriesUID = default(Nullable<long>);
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
