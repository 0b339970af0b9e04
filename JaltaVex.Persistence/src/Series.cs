/*
 * Maps one row of the dbo.Series table to an object for LINQ to SQL and tracks edits to it. Every
 * scalar property setter compares the new value with the stored one and, only when they differ,
 * raises PropertyChanging, writes the backing field, then raises PropertyChanged with the
 * property's name. These notifications tell the DataContext that the entity is being modified.
 * Child rows (Images, Volumes, SeriesImages) live in EntitySets whose attach and detach callbacks
 * set or clear each child's Series back-reference. The parent Study and the one-to-one
 * GalmeRenSeriesInfo live in EntityRefs whose setters update both sides, and the Study setter also
 * keeps the StudyDBID key in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JaltaVex.Persistence
{
	/// <summary>
	/// Each ColumnAttribute names its private field in Storage, so LINQ to SQL fills those fields
	/// directly when it loads a row, and the setters and their change events only run for code that
	/// assigns the properties.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Series")]
	public class Series : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so listeners learn only that this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This field holds the identity key that the database generates; the Images, Volumes,
		/// SeriesImages and GalmeRenSeriesInfo associations all match on it.
		/// </summary>
		private long _SeriesUID;
		
		private string _SeriesID;
		
		private string _SeriesOUID;
		
		/// <summary>
		/// The Study setter writes this foreign-key value directly, so that path neither hits the
		/// guard in StudyDBID nor raises a StudyDBID event.
		/// </summary>
		private long _StudyDBID;
		
		private System.Nullable<System.DateTime> _SeDate;
		
		private string _Modality;
		
		private string _SeDesc;
		
		private string _Bodypart;
		
		private System.Nullable<System.DateTime> _InsertDate;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private string _AcqDevice;
		
		private int _EntityStatus;
		
		private string _EnergyWindowName;
		
		private System.Nullable<double> _CountsAccumulated;
		
		private System.Nullable<double> _ActualFrameDuration;
		
		private string _ContrastBolusAgentNumber;
		
		private string _ConvolutionKernel;
		
		private System.Nullable<double> _EchoTrainLength;
		
		private System.Nullable<double> _RepetitionTime;
		
		private System.Nullable<double> _EchoTime;
		
		private string _ReceiveCoilName;
		
		private System.Nullable<double> _SliceThickness;
		
		private System.Nullable<double> _KVP;
		
		private System.Nullable<double> _XRayTubeCurrent;
		
		private string _MagneticFieldStrength;
		
		private string _RadiopharmaceuticalStartTime;
		
		private System.Nullable<double> _SUVPhilipsFactor;
		
		private System.Nullable<double> _DecayFactor;
		
		private System.Nullable<double> _RadionuclideHalfLife;
		
		private System.Nullable<double> _RadionuclideTotalDose;
		
		private string _DCM_Units;
		
		private string _CorrectedImage;
		
		private string _DecayCorrection;
		
		private System.Nullable<double> _DecayTime;
		
		private System.Nullable<bool> _IsSUVParamsAccepted;
		
		private System.Nullable<double> _ActivityConcentrationPhilipsFactor;
		
		private string _Radiopharmaceutical;
		
		private string _SePatientsWeight;
		
		private string _SePatientsSize;
		
		private bool _CompressionState;
		
		private System.Nullable<System.DateTime> _CompressionStateChanged;
		
		private bool _SkipVolumeCreation;
		
		private System.Nullable<System.DateTime> _CompressionStateExpire;
		
		private bool _CompressionStateProcessing;
		
		private System.Nullable<int> _ZipCheckerStatus;
		
		private System.Nullable<byte> _IsBackupSecondaryStorage;
		
		private bool _IsBackupSecondaryStorageProcessing;
		
		/// <summary>
		/// This field holds a VarBinary(MAX) blob; it is excluded from update concurrency checks by
		/// its column mapping below.
		/// </summary>
		private System.Data.Linq.Binary _CompressedSeriesImageHeaders;
		
		private System.Nullable<byte> _IsAzureCloudBackupSecondaryStorage;
		
		private System.Nullable<byte> _IsS3CloudBackupSecondaryStorage;
		
		/// <summary>
		/// The child collections here and below are created once in the constructor and are never
		/// replaced; the property setters only change their contents.
		/// </summary>
		private EntitySet<Image> _Images;
		
		private EntitySet<Volume> _Volumes;
		
		/// <summary>
		/// This EntityRef starts empty, and its HasLoadedOrAssignedValue stays false until a value
		/// is loaded or assigned; the association setter relies on that flag.
		/// </summary>
		private EntityRef<GalmeRenSeriesInfo> _GalmeRenSeriesInfo;

		private EntitySet<SeriesImage> _SeriesImages;

		private EntityRef<Study> _Study;

        /// <summary>
        /// The constructor wires each EntitySet to this instance's attach and detach callbacks, so
        /// any add or remove on a child collection also updates that child's Series back-reference.
        /// </summary>
        public Series()
		{
			this._Images = new EntitySet<Image>(new Action<Image>(this.attach_Images), new Action<Image>(this.detach_Images));
			this._Volumes = new EntitySet<Volume>(new Action<Volume>(this.attach_Volumes), new Action<Volume>(this.detach_Volumes));
			// The default EntityRef holds no entity and reports no loaded or assigned value, so
			// the first assignment to GalmeRenSeriesInfo always runs, even if it assigns null.
			this._GalmeRenSeriesInfo = default(EntityRef<GalmeRenSeriesInfo>);
			this._SeriesImages = new EntitySet<SeriesImage>(new Action<SeriesImage>(this.attach_SeriesImages), new Action<SeriesImage>(this.detach_SeriesImages));
			this._Study = default(EntityRef<Study>);
		}
		
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the database assigns this key, and
		/// LINQ to SQL reads the value back into the field after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesUID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long SeriesUID
		{
			get
			{
				return this._SeriesUID;
			}
			set
			{
				// The inequality guard turns reassigning the current value into a no-op: no events
				// are raised and the entity is not reported as changing. Every other scalar setter
				// follows the same pattern.
				if ((this._SeriesUID != value))
				{
					this.SendPropertyChanging();
					this._SeriesUID = value;
					this.SendPropertyChanged("SeriesUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesID", DbType="VarChar(100)")]
		public string SeriesID
		{
			get
			{
				return this._SeriesID;
			}
			set
			{
				if ((this._SeriesID != value))
				{
					this.SendPropertyChanging();
					this._SeriesID = value;
					this.SendPropertyChanged("SeriesID");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares this column NOT NULL with CanBeNull=false, but the setter itself
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesOUID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string SeriesOUID
		{
			get
			{
				return this._SeriesOUID;
			}
			set
			{
				if ((this._SeriesOUID != value))
				{
					this.SendPropertyChanging();
					this._SeriesOUID = value;
					this.SendPropertyChanged("SeriesOUID");
				}
			}
		}
		
		/// <summary>
		/// This is the raw foreign key to Study; it can be set directly only while no Study entity
		/// has been loaded into or assigned to the reference.
		/// </summary>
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
					// Changing the key after the Study reference holds an entity would leave the
					// key and the reference pointing at different studies, so the code throws
					// instead. For example, after Study is set to a study whose key is 42, setting
					// StudyDBID to 7 throws, while setting it to 42 returns early at the
					// inequality check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SeDate
		{
			get
			{
				return this._SeDate;
			}
			set
			{
				// Comparing two Nullable values with != is lifted: going from null to a value, or
				// from a value to null, counts as a change, while null to null does not.
				if ((this._SeDate != value))
				{
					this.SendPropertyChanging();
					this._SeDate = value;
					this.SendPropertyChanged("SeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modality", DbType="VarChar(16)")]
		public string Modality
		{
			get
			{
				return this._Modality;
			}
			set
			{
				if ((this._Modality != value))
				{
					this.SendPropertyChanging();
					this._Modality = value;
					this.SendPropertyChanged("Modality");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeDesc", DbType="NVarChar(200)")]
		public string SeDesc
		{
			get
			{
				return this._SeDesc;
			}
			set
			{
				if ((this._SeDesc != value))
				{
					this.SendPropertyChanging();
					this._SeDesc = value;
					this.SendPropertyChanged("SeDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bodypart", DbType="NVarChar(150)")]
		public string Bodypart
		{
			get
			{
				return this._Bodypart;
			}
			set
			{
				if ((this._Bodypart != value))
				{
					this.SendPropertyChanging();
					this._Bodypart = value;
					this.SendPropertyChanged("Bodypart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsertDate
		{
			get
			{
				return this._InsertDate;
			}
			set
			{
				if ((this._InsertDate != value))
				{
					this.SendPropertyChanging();
					this._InsertDate = value;
					this.SendPropertyChanged("InsertDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcqDevice", DbType="NVarChar(150)")]
		public string AcqDevice
		{
			get
			{
				return this._AcqDevice;
			}
			set
			{
				if ((this._AcqDevice != value))
				{
					this.SendPropertyChanging();
					this._AcqDevice = value;
					this.SendPropertyChanged("AcqDevice");
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable int column, so a new instance that never assigns it carries 0.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnergyWindowName", DbType="NVarChar(100)")]
		public string EnergyWindowName
		{
			get
			{
				return this._EnergyWindowName;
			}
			set
			{
				if ((this._EnergyWindowName != value))
				{
					this.SendPropertyChanging();
					this._EnergyWindowName = value;
					this.SendPropertyChanged("EnergyWindowName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountsAccumulated", DbType="Float")]
		public System.Nullable<double> CountsAccumulated
		{
			get
			{
				return this._CountsAccumulated;
			}
			set
			{
				if ((this._CountsAccumulated != value))
				{
					this.SendPropertyChanging();
					this._CountsAccumulated = value;
					this.SendPropertyChanged("CountsAccumulated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualFrameDuration", DbType="Float")]
		public System.Nullable<double> ActualFrameDuration
		{
			get
			{
				return this._ActualFrameDuration;
			}
			set
			{
				if ((this._ActualFrameDuration != value))
				{
					this.SendPropertyChanging();
					this._ActualFrameDuration = value;
					this.SendPropertyChanged("ActualFrameDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContrastBolusAgentNumber", DbType="NVarChar(100)")]
		public string ContrastBolusAgentNumber
		{
			get
			{
				return this._ContrastBolusAgentNumber;
			}
			set
			{
				if ((this._ContrastBolusAgentNumber != value))
				{
					this.SendPropertyChanging();
					this._ContrastBolusAgentNumber = value;
					this.SendPropertyChanged("ContrastBolusAgentNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvolutionKernel", DbType="NVarChar(100)")]
		public string ConvolutionKernel
		{
			get
			{
				return this._ConvolutionKernel;
			}
			set
			{
				if ((this._ConvolutionKernel != value))
				{
					this.SendPropertyChanging();
					this._ConvolutionKernel = value;
					this.SendPropertyChanged("ConvolutionKernel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EchoTrainLength", DbType="Float")]
		public System.Nullable<double> EchoTrainLength
		{
			get
			{
				return this._EchoTrainLength;
			}
			set
			{
				if ((this._EchoTrainLength != value))
				{
					this.SendPropertyChanging();
					this._EchoTrainLength = value;
					this.SendPropertyChanged("EchoTrainLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepetitionTime", DbType="Float")]
		public System.Nullable<double> RepetitionTime
		{
			get
			{
				return this._RepetitionTime;
			}
			set
			{
				if ((this._RepetitionTime != value))
				{
					this.SendPropertyChanging();
					this._RepetitionTime = value;
					this.SendPropertyChanged("RepetitionTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EchoTime", DbType="Float")]
		public System.Nullable<double> EchoTime
		{
			get
			{
				return this._EchoTime;
			}
			set
			{
				if ((this._EchoTime != value))
				{
					this.SendPropertyChanging();
					this._EchoTime = value;
					this.SendPropertyChanged("EchoTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveCoilName", DbType="NVarChar(100)")]
		public string ReceiveCoilName
		{
			get
			{
				return this._ReceiveCoilName;
			}
			set
			{
				if ((this._ReceiveCoilName != value))
				{
					this.SendPropertyChanging();
					this._ReceiveCoilName = value;
					this.SendPropertyChanged("ReceiveCoilName");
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
					this.SendPropertyChanging();
					this._SliceThickness = value;
					this.SendPropertyChanged("SliceThickness");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVP", DbType="Float")]
		public System.Nullable<double> KVP
		{
			get
			{
				return this._KVP;
			}
			set
			{
				if ((this._KVP != value))
				{
					this.SendPropertyChanging();
					this._KVP = value;
					this.SendPropertyChanged("KVP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XRayTubeCurrent", DbType="Float")]
		public System.Nullable<double> XRayTubeCurrent
		{
			get
			{
				return this._XRayTubeCurrent;
			}
			set
			{
				if ((this._XRayTubeCurrent != value))
				{
					this.SendPropertyChanging();
					this._XRayTubeCurrent = value;
					this.SendPropertyChanged("XRayTubeCurrent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagneticFieldStrength", DbType="VarChar(100)")]
		public string MagneticFieldStrength
		{
			get
			{
				return this._MagneticFieldStrength;
			}
			set
			{
				if ((this._MagneticFieldStrength != value))
				{
					this.SendPropertyChanging();
					this._MagneticFieldStrength = value;
					this.SendPropertyChanged("MagneticFieldStrength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadiopharmaceuticalStartTime", DbType="VarChar(50)")]
		public string RadiopharmaceuticalStartTime
		{
			get
			{
				return this._RadiopharmaceuticalStartTime;
			}
			set
			{
				if ((this._RadiopharmaceuticalStartTime != value))
				{
					this.SendPropertyChanging();
					this._RadiopharmaceuticalStartTime = value;
					this.SendPropertyChanged("RadiopharmaceuticalStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUVPhilipsFactor", DbType="Float")]
		public System.Nullable<double> SUVPhilipsFactor
		{
			get
			{
				return this._SUVPhilipsFactor;
			}
			set
			{
				if ((this._SUVPhilipsFactor != value))
				{
					this.SendPropertyChanging();
					this._SUVPhilipsFactor = value;
					this.SendPropertyChanged("SUVPhilipsFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecayFactor", DbType="Float")]
		public System.Nullable<double> DecayFactor
		{
			get
			{
				return this._DecayFactor;
			}
			set
			{
				if ((this._DecayFactor != value))
				{
					this.SendPropertyChanging();
					this._DecayFactor = value;
					this.SendPropertyChanged("DecayFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadionuclideHalfLife", DbType="Float")]
		public System.Nullable<double> RadionuclideHalfLife
		{
			get
			{
				return this._RadionuclideHalfLife;
			}
			set
			{
				if ((this._RadionuclideHalfLife != value))
				{
					this.SendPropertyChanging();
					this._RadionuclideHalfLife = value;
					this.SendPropertyChanged("RadionuclideHalfLife");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadionuclideTotalDose", DbType="Float")]
		public System.Nullable<double> RadionuclideTotalDose
		{
			get
			{
				return this._RadionuclideTotalDose;
			}
			set
			{
				if ((this._RadionuclideTotalDose != value))
				{
					this.SendPropertyChanging();
					this._RadionuclideTotalDose = value;
					this.SendPropertyChanged("RadionuclideTotalDose");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCM_Units", DbType="VarChar(50)")]
		public string DCM_Units
		{
			get
			{
				return this._DCM_Units;
			}
			set
			{
				if ((this._DCM_Units != value))
				{
					this.SendPropertyChanging();
					this._DCM_Units = value;
					this.SendPropertyChanged("DCM_Units");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedImage", DbType="VarChar(100)")]
		public string CorrectedImage
		{
			get
			{
				return this._CorrectedImage;
			}
			set
			{
				if ((this._CorrectedImage != value))
				{
					this.SendPropertyChanging();
					this._CorrectedImage = value;
					this.SendPropertyChanged("CorrectedImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecayCorrection", DbType="VarChar(50)")]
		public string DecayCorrection
		{
			get
			{
				return this._DecayCorrection;
			}
			set
			{
				if ((this._DecayCorrection != value))
				{
					this.SendPropertyChanging();
					this._DecayCorrection = value;
					this.SendPropertyChanged("DecayCorrection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecayTime", DbType="Float")]
		public System.Nullable<double> DecayTime
		{
			get
			{
				return this._DecayTime;
			}
			set
			{
				if ((this._DecayTime != value))
				{
					this.SendPropertyChanging();
					this._DecayTime = value;
					this.SendPropertyChanged("DecayTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSUVParamsAccepted", DbType="Bit")]
		public System.Nullable<bool> IsSUVParamsAccepted
		{
			get
			{
				return this._IsSUVParamsAccepted;
			}
			set
			{
				if ((this._IsSUVParamsAccepted != value))
				{
					this.SendPropertyChanging();
					this._IsSUVParamsAccepted = value;
					this.SendPropertyChanged("IsSUVParamsAccepted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityConcentrationPhilipsFactor", DbType="Float")]
		public System.Nullable<double> ActivityConcentrationPhilipsFactor
		{
			get
			{
				return this._ActivityConcentrationPhilipsFactor;
			}
			set
			{
				if ((this._ActivityConcentrationPhilipsFactor != value))
				{
					this.SendPropertyChanging();
					this._ActivityConcentrationPhilipsFactor = value;
					this.SendPropertyChanged("ActivityConcentrationPhilipsFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radiopharmaceutical", DbType="NVarChar(50)")]
		public string Radiopharmaceutical
		{
			get
			{
				return this._Radiopharmaceutical;
			}
			set
			{
				if ((this._Radiopharmaceutical != value))
				{
					this.SendPropertyChanging();
					this._Radiopharmaceutical = value;
					this.SendPropertyChanged("Radiopharmaceutical");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SePatientsWeight", DbType="VarChar(16)")]
		public string SePatientsWeight
		{
			get
			{
				return this._SePatientsWeight;
			}
			set
			{
				if ((this._SePatientsWeight != value))
				{
					this.SendPropertyChanging();
					this._SePatientsWeight = value;
					this.SendPropertyChanged("SePatientsWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SePatientsSize", DbType="VarChar(16)")]
		public string SePatientsSize
		{
			get
			{
				return this._SePatientsSize;
			}
			set
			{
				if ((this._SePatientsSize != value))
				{
					this.SendPropertyChanging();
					this._SePatientsSize = value;
					this.SendPropertyChanged("SePatientsSize");
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable bit column; a new instance carries false unless the property is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressionState", DbType="Bit NOT NULL")]
		public bool CompressionState
		{
			get
			{
				return this._CompressionState;
			}
			set
			{
				if ((this._CompressionState != value))
				{
					this.SendPropertyChanging();
					this._CompressionState = value;
					this.SendPropertyChanged("CompressionState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressionStateChanged", DbType="DateTime")]
		public System.Nullable<System.DateTime> CompressionStateChanged
		{
			get
			{
				return this._CompressionStateChanged;
			}
			set
			{
				if ((this._CompressionStateChanged != value))
				{
					this.SendPropertyChanging();
					this._CompressionStateChanged = value;
					this.SendPropertyChanged("CompressionStateChanged");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkipVolumeCreation", DbType="Bit NOT NULL")]
		public bool SkipVolumeCreation
		{
			get
			{
				return this._SkipVolumeCreation;
			}
			set
			{
				if ((this._SkipVolumeCreation != value))
				{
					this.SendPropertyChanging();
					this._SkipVolumeCreation = value;
					this.SendPropertyChanged("SkipVolumeCreation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressionStateExpire", DbType="DateTime")]
		public System.Nullable<System.DateTime> CompressionStateExpire
		{
			get
			{
				return this._CompressionStateExpire;
			}
			set
			{
				if ((this._CompressionStateExpire != value))
				{
					this.SendPropertyChanging();
					this._CompressionStateExpire = value;
					this.SendPropertyChanged("CompressionStateExpire");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressionStateProcessing", DbType="Bit NOT NULL")]
		public bool CompressionStateProcessing
		{
			get
			{
				return this._CompressionStateProcessing;
			}
			set
			{
				if ((this._CompressionStateProcessing != value))
				{
					this.SendPropertyChanging();
					this._CompressionStateProcessing = value;
					this.SendPropertyChanged("CompressionStateProcessing");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCheckerStatus", DbType="Int")]
		public System.Nullable<int> ZipCheckerStatus
		{
			get
			{
				return this._ZipCheckerStatus;
			}
			set
			{
				if ((this._ZipCheckerStatus != value))
				{
					this.SendPropertyChanging();
					this._ZipCheckerStatus = value;
					this.SendPropertyChanged("ZipCheckerStatus");
				}
			}
		}

		/// <summary>
		/// This TinyInt column maps to a nullable byte, so it can hold null or 0 through 255 rather
		/// than just true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBackupSecondaryStorage", DbType = "TinyInt")]
		public System.Nullable<byte> IsBackupSecondaryStorage
		{
			get
			{
				return this._IsBackupSecondaryStorage;
			}
			set
			{
				if ((this._IsBackupSecondaryStorage != value))
				{
					this.SendPropertyChanging();
					this._IsBackupSecondaryStorage = value;
					this.SendPropertyChanged("IsBackupSecondaryStorage");
				}
			}
		}


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBackupSecondaryStorageProcessing", DbType="Bit NOT NULL")]
		public bool IsBackupSecondaryStorageProcessing
		{
			get
			{
				return this._IsBackupSecondaryStorageProcessing;
			}
			set
			{
				if ((this._IsBackupSecondaryStorageProcessing != value))
				{
					this.SendPropertyChanging();
					this._IsBackupSecondaryStorageProcessing = value;
					this.SendPropertyChanged("IsBackupSecondaryStorageProcessing");
				}
			}
		}

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the concurrency check when LINQ to SQL
        /// updates the row, so a concurrent edit to the blob alone does not cause a change
        /// conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompressedSeriesImageHeaders", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary CompressedSeriesImageHeaders
        {
            get
            {
                return this._CompressedSeriesImageHeaders;
            }
            set
            {
                if ((this._CompressedSeriesImageHeaders != value))
                {
                    this.SendPropertyChanging();
                    this._CompressedSeriesImageHeaders = value;
                    this.SendPropertyChanged("CompressedSeriesImageHeaders");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAzureCloudBackupSecondaryStorage", DbType = "TinyInt")]
		public System.Nullable<byte> IsAzureCloudBackupSecondaryStorage
		{
			get
			{
				return this._IsAzureCloudBackupSecondaryStorage;
			}
			set
			{
				if ((this._IsAzureCloudBackupSecondaryStorage != value))
				{
					this.SendPropertyChanging();
					this._IsAzureCloudBackupSecondaryStorage = value;
					this.SendPropertyChanged("IsAzureCloudBackupSecondaryStorage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsS3CloudBackupSecondaryStorage", DbType="TinyInt")]
		public System.Nullable<byte> IsS3CloudBackupSecondaryStorage
		{
			get
			{
				return this._IsS3CloudBackupSecondaryStorage;
			}
			set
			{
				if ((this._IsS3CloudBackupSecondaryStorage != value))
				{
					this.SendPropertyChanging();
					this._IsS3CloudBackupSecondaryStorage = value;
					this.SendPropertyChanged("IsS3CloudBackupSecondaryStorage");
				}
			}
		}
		
		/// <summary>
		/// This maps the Image rows whose SeriesUID equals this series' SeriesUID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_Image", Storage="_Images", ThisKey="SeriesUID", OtherKey="SeriesUID")]
		public EntitySet<Image> Images
		{
			get
			{
				return this._Images;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in a new
				// instance, so the attach and detach callbacks wired in the constructor keep
				// running.
				this._Images.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_Volume", Storage="_Volumes", ThisKey="SeriesUID", OtherKey="SeriesUID")]
		public EntitySet<Volume> Volumes
		{
			get
			{
				return this._Volumes;
			}
			set
			{
				// As with Images, the set keeps its identity, and each Volume added or removed
				// passes through attach_Volumes or detach_Volumes.
				this._Volumes.Assign(value);
			}
		}
		
		/// <summary>
		/// This is a one-to-one link where the other table holds the key (IsForeignKey=false). At
		/// most one GalmeRenSeriesInfo row may share this SeriesUID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_GalmeRenSeriesInfo", Storage="_GalmeRenSeriesInfo", ThisKey="SeriesUID", OtherKey="SeriesUID", IsUnique=true, IsForeignKey=false)]
		public GalmeRenSeriesInfo GalmeRenSeriesInfo
		{
			get
			{
				// Reading Entity may trigger a deferred load from the database when the reference
				// has not been loaded yet.
				return this._GalmeRenSeriesInfo.Entity;
			}
			set
			{
				GalmeRenSeriesInfo previousValue = this._GalmeRenSeriesInfo.Entity;
				// Besides a changed value, the guard also lets through the first assignment while
				// nothing has been loaded or assigned, so assigning null at that point still marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._GalmeRenSeriesInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is unlinked before the new one is linked. This reference is
					// cleared first, then the partner's back-reference, so neither side is left
					// pointing at the other.
					if ((previousValue != null))
					{
						this._GalmeRenSeriesInfo.Entity = null;
						previousValue.Series = null;
					}
					this._GalmeRenSeriesInfo.Entity = value;
					if ((value != null))
					{
						// Setting the new partner's Series completes the link from the other side,
						// so both ends agree after one assignment.
						value.Series = this;
					}
					this.SendPropertyChanged("GalmeRenSeriesInfo");
				}
			}
		}
		
		/// <summary>
		/// The other side's key column here is SeriesDBID, not SeriesUID; its rows match when their
		/// SeriesDBID equals this SeriesUID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Series_SeriesImage", Storage="_SeriesImages", ThisKey="SeriesUID", OtherKey="SeriesDBID")]
		public EntitySet<SeriesImage> SeriesImages
		{
			get
			{
				return this._SeriesImages;
			}
			set
			{
				this._SeriesImages.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the owning side of the Study link (IsForeignKey=true): StudyDBID on this row
		/// holds the key, and assigning Study rewrites it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Study_Series", Storage="_Study", ThisKey="StudyDBID", OtherKey="StudyDBID", IsForeignKey=true)]
		public Study Study
		{
			get
			{
				return this._Study.Entity;
			}
			set
			{
				Study previousValue = this._Study.Entity;
				// The same guard as GalmeRenSeriesInfo: a first assignment of null still runs and
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Study.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Study.Entity = null;
						// Removing this series from the old study's Series collection keeps that
						// collection in step with the reference before the new study is linked.
						// Moving from study A to study B removes the series from A.Series, then
						// adds it to B.Series.
						previousValue.Series.Remove(this);
					}
					this._Study.Entity = value;
					if ((value != null))
					{
						value.Series.Add(this);
						// The key is copied from the new study straight into the field. The
						// StudyDBID setter cannot be used here, because _Study already holds an
						// entity and its guard would throw.
						this._StudyDBID = value.StudyDBID;
					}
					else
					{
						// Clearing the study resets the key to 0, the default for long, because
						// the column is a non-nullable BigInt.
						this._StudyDBID = default(long);
					}
					this.SendPropertyChanged("Study");
				}
			}
		}

        /// <summary>
        /// PropertyChanging is raised before each write. Because it always carries the shared
        /// empty-name args, it signals only that this entity is changing, not which property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A call with no subscribers does nothing. Being virtual, a subclass can intercept the
		/// notification that every setter and every association callback sends.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call, carrying the name string that the setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet invokes this when an Image is added to Images: it reports this series as
		/// changing, then points the image's Series at this instance.
		/// </summary>
		private void attach_Images(Image entity)
		{
			this.SendPropertyChanging();
			entity.Series = this;
		}
		
		/// <summary>
		/// EntitySet invokes this when an Image leaves Images, and it clears the image's Series
		/// reference.
		/// </summary>
		private void detach_Images(Image entity)
		{
			this.SendPropertyChanging();
			entity.Series = null;
		}
		
		/// <summary>
		/// This follows the same pattern as attach_Images, for Volumes.
		/// </summary>
		private void attach_Volumes(Volume entity)
		{
			this.SendPropertyChanging();
			entity.Series = this;
		}
		
		/// <summary>
		/// This clears the removed volume's Series reference, mirroring detach_Images.
		/// </summary>
		private void detach_Volumes(Volume entity)
		{
			this.SendPropertyChanging();
			entity.Series = null;
		}
		
		/// <summary>
		/// This points an added SeriesImage at this series; that association matches its SeriesDBID
		/// against SeriesUID.
		/// </summary>
		private void attach_SeriesImages(SeriesImage entity)
		{
			this.SendPropertyChanging();
			entity.Series = this;
		}
		
		/// <summary>
		/// This clears a removed SeriesImage's Series reference after reporting this series as
		/// changing.
		/// </summary>
		private void detach_SeriesImages(SeriesImage entity)
		{
			this.SendPropertyChanging();
			entity.Series = null;
		}
	}
}
