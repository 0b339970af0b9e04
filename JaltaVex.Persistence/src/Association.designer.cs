#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Association")]
	public class Association : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AssociationUID;
		
		private string _AssociationID;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		private bool _IsProcessed;
		
		private System.Nullable<bool> _IsReceived;
		
		private System.Nullable<bool> _IsOnError;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<int> _Type;
		
		private string _SiteId;
		
		private string _FileName;
		
		private string _FolderPath;
		
		private string _OrgId;
		
		private string _UploadBy;
		
		private bool _IsProcessing;
		
		private System.Nullable<bool> _AnonymizeData;
		
		private System.Nullable<int> _EntityStatus;
		
		private bool _IsAttempted;
		
		private long _Priority;
		
		private bool _IsLAN;
		
		private System.Nullable<bool> _ProcessDcmOnly;
		
		private System.Nullable<bool> _IsTempUpload;
		
		private string _GatewayDBID;
		
		private string _StateXML;
		
		private byte _ErrorNumber;
		
		private string _SecondaryFolderPath;
		
		private bool _IsCopying;
		
		private string _Actor;

		public Association()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssociationUID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long AssociationUID
		{
			get
			{
				return this._AssociationUID;
			}
			set
			{
				if ((this._AssociationUID != value))
				{
					this.SendPropertyChanging();
					this._AssociationUID = value;
					this.SendPropertyChanged("AssociationUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssociationID", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string AssociationID
		{
			get
			{
				return this._AssociationID;
			}
			set
			{
				if ((this._AssociationID != value))
				{
					this.SendPropertyChanging();
					this._AssociationID = value;
					this.SendPropertyChanged("AssociationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsProcessed
		{
			get
			{
				return this._IsProcessed;
			}
			set
			{
				if ((this._IsProcessed != value))
				{
					this.SendPropertyChanging();
					this._IsProcessed = value;
					this.SendPropertyChanged("IsProcessed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReceived", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsReceived
		{
			get
			{
				return this._IsReceived;
			}
			set
			{
				if ((this._IsReceived != value))
				{
					this.SendPropertyChanging();
					this._IsReceived = value;
					this.SendPropertyChanged("IsReceived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOnError", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsOnError
		{
			get
			{
				return this._IsOnError;
			}
			set
			{
				if ((this._IsOnError != value))
				{
					this.SendPropertyChanging();
					this._IsOnError = value;
					this.SendPropertyChanged("IsOnError");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Type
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					this.SendPropertyChanging();
					this._SiteId = value;
					this.SendPropertyChanged("SiteId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderPath", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string FolderPath
		{
			get
			{
				return this._FolderPath;
			}
			set
			{
				if ((this._FolderPath != value))
				{
					this.SendPropertyChanging();
					this._FolderPath = value;
					this.SendPropertyChanged("FolderPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._OrgId = value;
					this.SendPropertyChanged("OrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UploadBy", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UploadBy
		{
			get
			{
				return this._UploadBy;
			}
			set
			{
				if ((this._UploadBy != value))
				{
					this.SendPropertyChanging();
					this._UploadBy = value;
					this.SendPropertyChanged("UploadBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProcessing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsProcessing
		{
			get
			{
				return this._IsProcessing;
			}
			set
			{
				if ((this._IsProcessing != value))
				{
					this.SendPropertyChanging();
					this._IsProcessing = value;
					this.SendPropertyChanged("IsProcessing");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnonymizeData", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> AnonymizeData
		{
			get
			{
				return this._AnonymizeData;
			}
			set
			{
				if ((this._AnonymizeData != value))
				{
					this.SendPropertyChanging();
					this._AnonymizeData = value;
					this.SendPropertyChanged("AnonymizeData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityStatus", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> EntityStatus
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAttempted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsAttempted
		{
			get
			{
				return this._IsAttempted;
			}
			set
			{
				if ((this._IsAttempted != value))
				{
					this.SendPropertyChanging();
					this._IsAttempted = value;
					this.SendPropertyChanged("IsAttempted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if ((this._Priority != value))
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLAN", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsLAN
		{
			get
			{
				return this._IsLAN;
			}
			set
			{
				if ((this._IsLAN != value))
				{
					this.SendPropertyChanging();
					this._IsLAN = value;
					this.SendPropertyChanged("IsLAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessDcmOnly", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> ProcessDcmOnly
		{
			get
			{
				return this._ProcessDcmOnly;
			}
			set
			{
				if ((this._ProcessDcmOnly != value))
				{
					this.SendPropertyChanging();
					this._ProcessDcmOnly = value;
					this.SendPropertyChanged("ProcessDcmOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTempUpload", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsTempUpload
		{
			get
			{
				return this._IsTempUpload;
			}
			set
			{
				if ((this._IsTempUpload != value))
				{
					this.SendPropertyChanging();
					this._IsTempUpload = value;
					this.SendPropertyChanged("IsTempUpload");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string GatewayDBID
		{
			get
			{
				return this._GatewayDBID;
			}
			set
			{
				if ((this._GatewayDBID != value))
				{
					this.SendPropertyChanging();
					this._GatewayDBID = value;
					this.SendPropertyChanged("GatewayDBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string StateXML
		{
			get
			{
				return this._StateXML;
			}
			set
			{
				if ((this._StateXML != value))
				{
					this.SendPropertyChanging();
					this._StateXML = value;
					this.SendPropertyChanged("StateXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNumber", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public byte ErrorNumber
		{
			get
			{
				return this._ErrorNumber;
			}
			set
			{
				if ((this._ErrorNumber != value))
				{
					this.SendPropertyChanging();
					this._ErrorNumber = value;
					this.SendPropertyChanged("ErrorNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondaryFolderPath", DbType="VarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string SecondaryFolderPath
		{
			get
			{
				return this._SecondaryFolderPath;
			}
			set
			{
				if ((this._SecondaryFolderPath != value))
				{
					this.SendPropertyChanging();
					this._SecondaryFolderPath = value;
					this.SendPropertyChanged("SecondaryFolderPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCopying", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsCopying
		{
			get
			{
				return this._IsCopying;
			}
			set
			{
				if ((this._IsCopying != value))
				{
					this.SendPropertyChanging();
					this._IsCopying = value;
					this.SendPropertyChanged("IsCopying");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actor", DbType="NVarChar(100) NULL", UpdateCheck=UpdateCheck.Never)]
		public string Actor
		{
			get
			{
				return this._Actor;
			}
			set
			{
				if ((this._Actor != value))
				{
					this.SendPropertyChanging();
					this._Actor = value;
					this.SendPropertyChanged("Actor");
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
