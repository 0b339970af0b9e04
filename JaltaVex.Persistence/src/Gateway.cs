/*
 * Maps rows of the dbo.Gateways table to objects that a LINQ to SQL DataContext can load, track
 * and save. Each scalar property backs one column. Its setter skips equal values, raises
 * PropertyChanging, stores the value and then raises PropertyChanged with the property's name, and
 * the change tracker learns of edits from those events. Ten child collections join on GatewayDBID,
 * and their attach/detach callbacks keep each child's Gateway back-reference in step with
 * collection membership. Two parent references, Org and User, own the OrgId and UserName key
 * columns: once a reference is loaded or assigned, its key can only change through that reference.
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

	/// <summary>
	/// The Table attribute names the database table. Implementing both notification interfaces lets
	/// a DataContext follow edits through events raised by the setters below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gateways")]
	public class Gateway : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no arguments object is allocated per edit. Listeners of that event therefore
		/// cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _UID;
		
		private string _OrgId;
		
		private string _UserName;
		
		private string _GatewayName;
		
		private string _GatewayVersion;
		
		private string _LicenseCode;
		
		/// <summary>
		/// Nullable&lt;bool&gt; backs a Bit column that allows NULL, so null, false and true are
		/// three distinct stored states. The other Nullable fields follow the same pattern for
		/// their column types.
		/// </summary>
		private System.Nullable<bool> _IsUpdateRequired;
		
		private System.Nullable<System.DateTime> _DateUpdated;
		
		private string _UpdatedBy;
		
		private string _AET;
		
		private string _ConfigName;
		
		private string _Tag;
		
		private System.Nullable<bool> _IsDefault;
		
		private System.Nullable<bool> _IsInLAN;

		private string _GatewayDBID;
		
		private System.Nullable<long> _Priority;

		private System.Nullable<bool> _AnonymizeData;
		
		private System.Nullable<bool> _IsSendDelayedAckForADT;

		private System.Nullable<bool> _DisableSendReportHL7;
		
		private System.Nullable<bool> _DisableSendReportDocument;
		
		private System.Nullable<bool> _RetrieveReportEnabled;
		
		/// <summary>
		/// A plain bool backs a Bit NOT NULL column, so a new Gateway holds false here and writes
		/// false on insert unless it is set first.
		/// </summary>
		private bool _LinkReportToPatient;
		
		private string _DocumentType;
		
		private string _HL7VerOutgoing;

		private System.Nullable<bool> _ForceCreateAppointmentFromDicom;
		
		/// <summary>
		/// A byte backs a TinyInt NOT NULL column, so the value lies in 0 to 255 and defaults to 0
		/// on a new object.
		/// </summary>
		private byte _GatewayType;
		
		private bool _ExcludeAiDicom;
		
		private bool _EnableMultipleHL7OBR;
		
		private System.Nullable<bool> _IsHL7RetryEnabled;
		
		/// <summary>
		/// Nullable&lt;short&gt; backs a SmallInt column, so a non-null value lies in -32768 to
		/// 32767.
		/// </summary>
		private System.Nullable<short> _HL7MaxNumberOfRetries;
		
		private System.Nullable<short> _HL7RetryIntervalsInMs;
		
		private System.Nullable<bool> _IsAIGateway;
		
		private System.Nullable<bool> _GenerateAIReport;
		
		private bool _Disabled;
		
		private System.Nullable<byte> _CustomPatientNameMatching;
		
		private System.Nullable<byte> _HL7ORUCustomPatientNameMatching;
		
		private System.Nullable<bool> _EnableGatewayPermissions;
		
		private System.Nullable<bool> _SaveDocAsPDF;
		
		private string _DocNameTemplate;
		
		private System.Nullable<bool> _HL7CRISEnabled;
		
		/// <summary>
		/// Each child collection is created in the constructor and never replaced. The association
		/// setters only reassign its contents.
		/// </summary>
		private EntitySet<GatewayModalityTarget> _GatewayModalityTargets;
		
		private EntitySet<Site> _Sites;
		
		private EntitySet<GatewayScannerTarget> _GatewayScannerTargets;
		
		private EntitySet<OrgDataRoute> _OrgDataRoutes;
		
		private EntitySet<GatewayPrinterTarget> _GatewayPrinterTargets;
		
		private EntitySet<GatewayMWLTarget> _GatewayMWLTargets;
		
		private EntitySet<TeleradiologySubscription> _TeleradiologySubscriptions;
		
		private EntitySet<GatewayPACSTarget> _GatewayPACSTargets;
		
		private EntitySet<GatewayHL7Message> _GatewayHL7Messages;
		
		private EntitySet<HL7OutgoingSetting> _HL7OutgoingSettings;
		
		/// <summary>
		/// Both parent references start empty and unloaded. HasLoadedOrAssignedValue stays false
		/// until the DataContext loads the parent or code assigns one.
		/// </summary>
		private EntityRef<Org> _Org;
		
		private EntityRef<User> _User;
		
		/// <summary>
		/// Each EntitySet is given this instance's attach and detach methods. Adding an entity to a
		/// collection therefore points its Gateway at this object, and removing it clears that
		/// reference.
		/// </summary>
		public Gateway()
		{
			this._GatewayModalityTargets = new EntitySet<GatewayModalityTarget>(new Action<GatewayModalityTarget>(this.attach_GatewayModalityTargets), new Action<GatewayModalityTarget>(this.detach_GatewayModalityTargets));
			this._Sites = new EntitySet<Site>(new Action<Site>(this.attach_Sites), new Action<Site>(this.detach_Sites));
			this._GatewayScannerTargets = new EntitySet<GatewayScannerTarget>(new Action<GatewayScannerTarget>(this.attach_GatewayScannerTargets), new Action<GatewayScannerTarget>(this.detach_GatewayScannerTargets));
			this._OrgDataRoutes = new EntitySet<OrgDataRoute>(new Action<OrgDataRoute>(this.attach_OrgDataRoutes), new Action<OrgDataRoute>(this.detach_OrgDataRoutes));
			this._GatewayPrinterTargets = new EntitySet<GatewayPrinterTarget>(new Action<GatewayPrinterTarget>(this.attach_GatewayPrinterTargets), new Action<GatewayPrinterTarget>(this.detach_GatewayPrinterTargets));
			this._GatewayMWLTargets = new EntitySet<GatewayMWLTarget>(new Action<GatewayMWLTarget>(this.attach_GatewayMWLTargets), new Action<GatewayMWLTarget>(this.detach_GatewayMWLTargets));
			this._TeleradiologySubscriptions = new EntitySet<TeleradiologySubscription>(new Action<TeleradiologySubscription>(this.attach_TeleradiologySubscriptions), new Action<TeleradiologySubscription>(this.detach_TeleradiologySubscriptions));
			this._GatewayPACSTargets = new EntitySet<GatewayPACSTarget>(new Action<GatewayPACSTarget>(this.attach_GatewayPACSTargets), new Action<GatewayPACSTarget>(this.detach_GatewayPACSTargets));
			this._GatewayHL7Messages = new EntitySet<GatewayHL7Message>(new Action<GatewayHL7Message>(this.attach_GatewayHL7Messages), new Action<GatewayHL7Message>(this.detach_GatewayHL7Messages));
			this._HL7OutgoingSettings = new EntitySet<HL7OutgoingSetting>(new Action<HL7OutgoingSetting>(this.attach_HL7OutgoingSettings), new Action<HL7OutgoingSetting>(this.detach_HL7OutgoingSettings));
			// A default EntityRef holds no entity and reports no loaded or assigned value. The
			// OrgId and UserName setters rely on this to allow direct key edits on a fresh object.
			this._Org = default(EntityRef<Org>);
			this._User = default(EntityRef<User>);
		}
		
		/// <summary>
		/// UID is database-generated, so inserts do not send it. With AutoSync.Always, the stored
		/// value is read back into this property after each insert and update. It is not the
		/// primary key; GatewayDBID is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and does
				// not mark the entity as modified.
				if ((this._UID != value))
				{
					// PropertyChanging is raised before the field changes and PropertyChanged
					// after. The tracker can then see the object in its original state before the
					// edit lands.
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		/// <summary>
		/// OrgId is the key column behind the Org association. The Org setter writes this field
		/// directly when a parent is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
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
					// Once the Org reference is loaded or assigned, changing the key alone would
					// leave key and reference out of step, so the setter throws. Change the Org
					// property instead. On a fresh object the key can be set directly.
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
		
		/// <summary>
		/// UserName is the key column behind the User association and follows the same rule as
		/// OrgId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(100)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					// The setter throws if the User reference is already loaded or assigned.
					// Change the User property instead so key and reference stay consistent.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. The VarChar(50) limit applies only when the row is
		/// written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayName", DbType="VarChar(50)")]
		public string GatewayName
		{
			get
			{
				return this._GatewayName;
			}
			set
			{
				if ((this._GatewayName != value))
				{
					this.SendPropertyChanging();
					this._GatewayName = value;
					this.SendPropertyChanged("GatewayName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayVersion", DbType="VarChar(10)")]
		public string GatewayVersion
		{
			get
			{
				return this._GatewayVersion;
			}
			set
			{
				if ((this._GatewayVersion != value))
				{
					this.SendPropertyChanging();
					this._GatewayVersion = value;
					this.SendPropertyChanged("GatewayVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicenseCode", DbType="VarChar(200)")]
		public string LicenseCode
		{
			get
			{
				return this._LicenseCode;
			}
			set
			{
				if ((this._LicenseCode != value))
				{
					this.SendPropertyChanging();
					this._LicenseCode = value;
					this.SendPropertyChanged("LicenseCode");
				}
			}
		}
		
		/// <summary>
		/// Because the property is nullable, changing it from null to false counts as a change and
		/// raises events. Two nulls compare equal, so assigning null over null raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUpdateRequired", DbType="Bit")]
		public System.Nullable<bool> IsUpdateRequired
		{
			get
			{
				return this._IsUpdateRequired;
			}
			set
			{
				// The != operator is the lifted nullable comparison. It returns true whenever
				// exactly one side is null or both sides hold different values.
				if ((this._IsUpdateRequired != value))
				{
					this.SendPropertyChanging();
					this._IsUpdateRequired = value;
					this.SendPropertyChanged("IsUpdateRequired");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class sets DateUpdated or UpdatedBy when other properties change.
		/// Callers must assign them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateUpdated
		{
			get
			{
				return this._DateUpdated;
			}
			set
			{
				if ((this._DateUpdated != value))
				{
					this.SendPropertyChanging();
					this._DateUpdated = value;
					this.SendPropertyChanged("DateUpdated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(100)")]
		public string UpdatedBy
		{
			get
			{
				return this._UpdatedBy;
			}
			set
			{
				if ((this._UpdatedBy != value))
				{
					this.SendPropertyChanging();
					this._UpdatedBy = value;
					this.SendPropertyChanged("UpdatedBy");
				}
			}
		}
		
		/// <summary>
		/// AET is a plain VarChar(100) column with no association or validation here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AET", DbType="VarChar(100)")]
		public string AET
		{
			get
			{
				return this._AET;
			}
			set
			{
				if ((this._AET != value))
				{
					this.SendPropertyChanging();
					this._AET = value;
					this.SendPropertyChanged("AET");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigName", DbType="VarChar(100)")]
		public string ConfigName
		{
			get
			{
				return this._ConfigName;
			}
			set
			{
				if ((this._ConfigName != value))
				{
					this.SendPropertyChanging();
					this._ConfigName = value;
					this.SendPropertyChanged("ConfigName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="VarChar(100)")]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit")]
		public System.Nullable<bool> IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInLAN", DbType="Bit")]
		public System.Nullable<bool> IsInLAN
		{
			get
			{
				return this._IsInLAN;
			}
			set
			{
				if ((this._IsInLAN != value))
				{
					this.SendPropertyChanging();
					this._IsInLAN = value;
					this.SendPropertyChanged("IsInLAN");
				}
			}
		}
		
		/// <summary>
		/// GatewayDBID is the primary key and may not be null. Nine of the ten child associations
		/// join on it against a GatewayDBID column, and OrgDataRoutes joins against
		/// RouteGatewayDBID. The setter changes only this field and does not update keys held by
		/// children already in the collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayDBID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		/// <summary>
		/// Priority is a nullable BigInt. Null means no value is stored, which differs from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="BigInt")]
		public System.Nullable<long> Priority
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnonymizeData", DbType="Bit")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSendDelayedAckForADT", DbType="Bit")]
		public System.Nullable<bool> IsSendDelayedAckForADT
		{
			get
			{
				return this._IsSendDelayedAckForADT;
			}
			set
			{
				if ((this._IsSendDelayedAckForADT != value))
				{
					this.SendPropertyChanging();
					this._IsSendDelayedAckForADT = value;
					this.SendPropertyChanged("IsSendDelayedAckForADT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableSendReportHL7", DbType="Bit")]
		public System.Nullable<bool> DisableSendReportHL7
		{
			get
			{
				return this._DisableSendReportHL7;
			}
			set
			{
				if ((this._DisableSendReportHL7 != value))
				{
					this.SendPropertyChanging();
					this._DisableSendReportHL7 = value;
					this.SendPropertyChanged("DisableSendReportHL7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableSendReportDocument", DbType="Bit")]
		public System.Nullable<bool> DisableSendReportDocument
		{
			get
			{
				return this._DisableSendReportDocument;
			}
			set
			{
				if ((this._DisableSendReportDocument != value))
				{
					this.SendPropertyChanging();
					this._DisableSendReportDocument = value;
					this.SendPropertyChanged("DisableSendReportDocument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetrieveReportEnabled", DbType="Bit")]
		public System.Nullable<bool> RetrieveReportEnabled
		{
			get
			{
				return this._RetrieveReportEnabled;
			}
			set
			{
				if ((this._RetrieveReportEnabled != value))
				{
					this.SendPropertyChanging();
					this._RetrieveReportEnabled = value;
					this.SendPropertyChanged("RetrieveReportEnabled");
				}
			}
		}
		
		/// <summary>
		/// LinkReportToPatient is not nullable in the database, so it has no null state and starts
		/// as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkReportToPatient", DbType="Bit NOT NULL")]
		public bool LinkReportToPatient
		{
			get
			{
				return this._LinkReportToPatient;
			}
			set
			{
				if ((this._LinkReportToPatient != value))
				{
					this.SendPropertyChanging();
					this._LinkReportToPatient = value;
					this.SendPropertyChanged("LinkReportToPatient");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentType", DbType="VarChar(200)")]
		public string DocumentType
		{
			get
			{
				return this._DocumentType;
			}
			set
			{
				if ((this._DocumentType != value))
				{
					this.SendPropertyChanging();
					this._DocumentType = value;
					this.SendPropertyChanged("DocumentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7VerOutgoing", DbType="VarChar(50)")]
		public string HL7VerOutgoing
		{
			get
			{
				return this._HL7VerOutgoing;
			}
			set
			{
				if ((this._HL7VerOutgoing != value))
				{
					this.SendPropertyChanging();
					this._HL7VerOutgoing = value;
					this.SendPropertyChanged("HL7VerOutgoing");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForceCreateAppointmentFromDicom", DbType="Bit")]
		public System.Nullable<bool> ForceCreateAppointmentFromDicom
		{
			get
			{
				return this._ForceCreateAppointmentFromDicom;
			}
			set
			{
				if ((this._ForceCreateAppointmentFromDicom != value))
				{
					this.SendPropertyChanging();
					this._ForceCreateAppointmentFromDicom = value;
					this.SendPropertyChanged("ForceCreateAppointmentFromDicom");
				}
			}
		}
		
		/// <summary>
		/// GatewayType starts as 0 on a new object, and that 0 is written on insert if the property
		/// is never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GatewayType", DbType="TinyInt NOT NULL")]
		public byte GatewayType
		{
			get
			{
				return this._GatewayType;
			}
			set
			{
				if ((this._GatewayType != value))
				{
					this.SendPropertyChanging();
					this._GatewayType = value;
					this.SendPropertyChanged("GatewayType");
				}
			}
		}
		
		/// <summary>
		/// ExcludeAiDicom and EnableMultipleHL7OBR are NOT NULL Bit columns and behave like
		/// LinkReportToPatient.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcludeAiDicom", DbType="Bit NOT NULL")]
		public bool ExcludeAiDicom
		{
			get
			{
				return this._ExcludeAiDicom;
			}
			set
			{
				if ((this._ExcludeAiDicom != value))
				{
					this.SendPropertyChanging();
					this._ExcludeAiDicom = value;
					this.SendPropertyChanged("ExcludeAiDicom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMultipleHL7OBR", DbType="Bit NOT NULL")]
		public bool EnableMultipleHL7OBR
		{
			get
			{
				return this._EnableMultipleHL7OBR;
			}
			set
			{
				if ((this._EnableMultipleHL7OBR != value))
				{
					this.SendPropertyChanging();
					this._EnableMultipleHL7OBR = value;
					this.SendPropertyChanged("EnableMultipleHL7OBR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHL7RetryEnabled", DbType="Bit")]
		public System.Nullable<bool> IsHL7RetryEnabled
		{
			get
			{
				return this._IsHL7RetryEnabled;
			}
			set
			{
				if ((this._IsHL7RetryEnabled != value))
				{
					this.SendPropertyChanging();
					this._IsHL7RetryEnabled = value;
					this.SendPropertyChanged("IsHL7RetryEnabled");
				}
			}
		}
		
		/// <summary>
		/// The retry count is a nullable SmallInt, so a stored value can be at most 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7MaxNumberOfRetries", DbType="SmallInt")]
		public System.Nullable<short> HL7MaxNumberOfRetries
		{
			get
			{
				return this._HL7MaxNumberOfRetries;
			}
			set
			{
				if ((this._HL7MaxNumberOfRetries != value))
				{
					this.SendPropertyChanging();
					this._HL7MaxNumberOfRetries = value;
					this.SendPropertyChanged("HL7MaxNumberOfRetries");
				}
			}
		}
		
		/// <summary>
		/// The interval shares the SmallInt range, so the largest storable value is 32767. Larger
		/// values cannot be held in this short property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7RetryIntervalsInMs", DbType="SmallInt")]
		public System.Nullable<short> HL7RetryIntervalsInMs
		{
			get
			{
				return this._HL7RetryIntervalsInMs;
			}
			set
			{
				if ((this._HL7RetryIntervalsInMs != value))
				{
					this.SendPropertyChanging();
					this._HL7RetryIntervalsInMs = value;
					this.SendPropertyChanged("HL7RetryIntervalsInMs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAIGateway", DbType="Bit")]
		public System.Nullable<bool> IsAIGateway
		{
			get
			{
				return this._IsAIGateway;
			}
			set
			{
				if ((this._IsAIGateway != value))
				{
					this.SendPropertyChanging();
					this._IsAIGateway = value;
					this.SendPropertyChanged("IsAIGateway");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenerateAIReport", DbType="Bit")]
		public System.Nullable<bool> GenerateAIReport
		{
			get
			{
				return this._GenerateAIReport;
			}
			set
			{
				if ((this._GenerateAIReport != value))
				{
					this.SendPropertyChanging();
					this._GenerateAIReport = value;
					this.SendPropertyChanged("GenerateAIReport");
				}
			}
		}
		
		/// <summary>
		/// Disabled is NOT NULL and starts as false, so a newly created gateway is stored as not
		/// disabled unless this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Disabled", DbType="Bit NOT NULL")]
		public bool Disabled
		{
			get
			{
				return this._Disabled;
			}
			set
			{
				if ((this._Disabled != value))
				{
					this.SendPropertyChanging();
					this._Disabled = value;
					this.SendPropertyChanged("Disabled");
				}
			}
		}
		
		/// <summary>
		/// A nullable byte backs this TinyInt column. This class gives no meaning to particular
		/// values and stores whatever is assigned, in 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomPatientNameMatching", DbType="TinyInt")]
		public System.Nullable<byte> CustomPatientNameMatching
		{
			get
			{
				return this._CustomPatientNameMatching;
			}
			set
			{
				if ((this._CustomPatientNameMatching != value))
				{
					this.SendPropertyChanging();
					this._CustomPatientNameMatching = value;
					this.SendPropertyChanged("CustomPatientNameMatching");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7ORUCustomPatientNameMatching", DbType="TinyInt")]
		public System.Nullable<byte> HL7ORUCustomPatientNameMatching
		{
			get
			{
				return this._HL7ORUCustomPatientNameMatching;
			}
			set
			{
				if ((this._HL7ORUCustomPatientNameMatching != value))
				{
					this.SendPropertyChanging();
					this._HL7ORUCustomPatientNameMatching = value;
					this.SendPropertyChanged("HL7ORUCustomPatientNameMatching");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableGatewayPermissions", DbType="Bit")]
		public System.Nullable<bool> EnableGatewayPermissions
		{
			get
			{
				return this._EnableGatewayPermissions;
			}
			set
			{
				if ((this._EnableGatewayPermissions != value))
				{
					this.SendPropertyChanging();
					this._EnableGatewayPermissions = value;
					this.SendPropertyChanged("EnableGatewayPermissions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveDocAsPDF", DbType="Bit")]
		public System.Nullable<bool> SaveDocAsPDF
		{
			get
			{
				return this._SaveDocAsPDF;
			}
			set
			{
				if ((this._SaveDocAsPDF != value))
				{
					this.SendPropertyChanging();
					this._SaveDocAsPDF = value;
					this.SendPropertyChanged("SaveDocAsPDF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocNameTemplate", DbType="VarChar(200)")]
		public string DocNameTemplate
		{
			get
			{
				return this._DocNameTemplate;
			}
			set
			{
				if ((this._DocNameTemplate != value))
				{
					this.SendPropertyChanging();
					this._DocNameTemplate = value;
					this.SendPropertyChanged("DocNameTemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7CRISEnabled", DbType="Bit")]
		public System.Nullable<bool> HL7CRISEnabled
		{
			get
			{
				return this._HL7CRISEnabled;
			}
			set
			{
				if ((this._HL7CRISEnabled != value))
				{
					this.SendPropertyChanging();
					this._HL7CRISEnabled = value;
					this.SendPropertyChanged("HL7CRISEnabled");
				}
			}
		}
		
		/// <summary>
		/// The getter always returns the EntitySet created in the constructor. The setter calls
		/// Assign, which replaces the contents of that same set. Removed items go through the
		/// detach callback and added items through the attach callback, so their back-references
		/// follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayModalityTarget", Storage="_GatewayModalityTargets", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayModalityTarget> GatewayModalityTargets
		{
			get
			{
				return this._GatewayModalityTargets;
			}
			set
			{
				this._GatewayModalityTargets.Assign(value);
			}
		}
		
		/// <summary>
		/// Sites joins on GatewayDBID on both sides, like the other child collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_Site", Storage="_Sites", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<Site> Sites
		{
			get
			{
				return this._Sites;
			}
			set
			{
				this._Sites.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayScannerTarget", Storage="_GatewayScannerTargets", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayScannerTarget> GatewayScannerTargets
		{
			get
			{
				return this._GatewayScannerTargets;
			}
			set
			{
				this._GatewayScannerTargets.Assign(value);
			}
		}		
		
		/// <summary>
		/// Unlike the other collections, the child side of this join is RouteGatewayDBID. An
		/// OrgDataRoute belongs here when its RouteGatewayDBID equals this GatewayDBID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_OrgDataRoute", Storage="_OrgDataRoutes", ThisKey="GatewayDBID", OtherKey="RouteGatewayDBID")]
		public EntitySet<OrgDataRoute> OrgDataRoutes
		{
			get
			{
				return this._OrgDataRoutes;
			}
			set
			{
				this._OrgDataRoutes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayPrinterTarget", Storage="_GatewayPrinterTargets", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayPrinterTarget> GatewayPrinterTargets
		{
			get
			{
				return this._GatewayPrinterTargets;
			}
			set
			{
				this._GatewayPrinterTargets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayMWLTarget", Storage="_GatewayMWLTargets", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayMWLTarget> GatewayMWLTargets
		{
			get
			{
				return this._GatewayMWLTargets;
			}
			set
			{
				this._GatewayMWLTargets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_TeleradiologySubscription", Storage="_TeleradiologySubscriptions", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<TeleradiologySubscription> TeleradiologySubscriptions
		{
			get
			{
				return this._TeleradiologySubscriptions;
			}
			set
			{
				this._TeleradiologySubscriptions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayPACSTarget", Storage="_GatewayPACSTargets", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayPACSTarget> GatewayPACSTargets
		{
			get
			{
				return this._GatewayPACSTargets;
			}
			set
			{
				this._GatewayPACSTargets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_GatewayHL7Message", Storage="_GatewayHL7Messages", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<GatewayHL7Message> GatewayHL7Messages
		{
			get
			{
				return this._GatewayHL7Messages;
			}
			set
			{
				this._GatewayHL7Messages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gateway_HL7OutgoingSetting", Storage="_HL7OutgoingSettings", ThisKey="GatewayDBID", OtherKey="GatewayDBID")]
		public EntitySet<HL7OutgoingSetting> HL7OutgoingSettings
		{
			get
			{
				return this._HL7OutgoingSettings;
			}
			set
			{
				this._HL7OutgoingSettings.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the holder of the key. Setting Org rewrites OrgId and
		/// moves this gateway between the parents' Gateways collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_Gateway", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body runs when the parent changes, or when the reference was never loaded or
				// assigned. Assigning null to a fresh object still marks the reference as assigned
				// and raises events.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before removal from the old parent's collection. If
					// that removal sets this object's Org back to null, the setter then finds the
					// same value and a loaded reference, and does not recurse.
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.Gateways.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// Adding this gateway to the new parent's collection keeps both ends
						// consistent. The key is copied into the field directly, because the OrgId
						// setter would throw now that the reference is assigned. For example,
						// assigning an Org whose OrgId is "A" leaves OrgId as "A".
						value.Gateways.Add(this);
						this._OrgId = value.OrgId;
					}
					else
					{
						// Clearing the parent also clears the key to null, so the row is saved
						// with no OrgId.
						this._OrgId = default(string);
					}
					// Only the Org notification pair is raised. The matching OrgId change raises
					// no events of its own.
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		/// <summary>
		/// User mirrors Org, with UserName as the key copied from the assigned User.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Gateway", Storage="_User", ThisKey="UserName", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// As with Org, the body also runs on the first assignment, even of null, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before removal stops a callback from the old User's collection
						// from re-entering this setter with a change still pending.
						this._User.Entity = null;
						previousValue.Gateways.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.Gateways.Add(this);
						// UserName is written through its field, because its setter throws once
						// the User reference is assigned.
						this._UserName = value.UserName;
					}
					else
					{
						this._UserName = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name arguments before every change, including collection
		/// attach and detach. Virtual so a subclass can add behaviour around it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments carrying the property name.
		/// Listeners can therefore tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an entity is added. It first raises PropertyChanging on
		/// this gateway so the tracker sees a change, then points the child's Gateway reference
		/// here.
		/// </summary>
		private void attach_GatewayModalityTargets(GatewayModalityTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when an entity is removed. It clears the child's Gateway
		/// reference so the child no longer points at this gateway.
		/// </summary>
		private void detach_GatewayModalityTargets(GatewayModalityTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// Same pattern for Sites: the notification on this gateway comes first, then the child's
		/// back-reference is set.
		/// </summary>
		private void attach_Sites(Site entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_Sites(Site entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		private void attach_GatewayScannerTargets(GatewayScannerTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_GatewayScannerTargets(GatewayScannerTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// The route's Gateway reference is set here. The collection's join is on RouteGatewayDBID
		/// rather than GatewayDBID.
		/// </summary>
		private void attach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		/// <summary>
		/// Clearing the route's Gateway reference takes it out of this gateway from the route's
		/// side as well.
		/// </summary>
		private void detach_OrgDataRoutes(OrgDataRoute entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		private void attach_GatewayPrinterTargets(GatewayPrinterTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_GatewayPrinterTargets(GatewayPrinterTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		private void attach_GatewayMWLTargets(GatewayMWLTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_GatewayMWLTargets(GatewayMWLTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// Every attach method follows the same two steps: raise PropertyChanging on this gateway,
		/// then point the child's Gateway here.
		/// </summary>
		private void attach_TeleradiologySubscriptions(TeleradiologySubscription entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_TeleradiologySubscriptions(TeleradiologySubscription entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// PACS targets are linked the same way, so adding one to GatewayPACSTargets makes its
		/// Gateway this object.
		/// </summary>
		private void attach_GatewayPACSTargets(GatewayPACSTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_GatewayPACSTargets(GatewayPACSTarget entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// HL7 messages added to the collection get their Gateway reference pointed at this
		/// gateway.
		/// </summary>
		private void attach_GatewayHL7Messages(GatewayHL7Message entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		private void detach_GatewayHL7Messages(GatewayHL7Message entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
		
		/// <summary>
		/// This is the attach callback for HL7OutgoingSettings, passed to its EntitySet in the
		/// constructor.
		/// </summary>
		private void attach_HL7OutgoingSettings(HL7OutgoingSetting entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = this;
		}
		
		/// <summary>
		/// The last detach callback, for HL7OutgoingSettings, clears the removed setting's Gateway
		/// reference after raising PropertyChanging here.
		/// </summary>
		private void detach_HL7OutgoingSettings(HL7OutgoingSetting entity)
		{
			this.SendPropertyChanging();
			entity.Gateway = null;
		}
	}
}
#pragma warning restore 1591
