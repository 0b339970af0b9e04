#pragma warning disable 1591

namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgSettings")]
	public class OrgSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DBID;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBID", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DBID
		{
			get
			{
				return _DBID;
			}
			set
			{
				if ((_DBID != value))
				{
					SendPropertyChanging();
					_DBID = value;
					SendPropertyChanged("DBID");
				}
			}
		}

		private string _OrgId;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgId", DbType="VarChar(50)")]
		public string OrgId
		{
			get
			{
				return _OrgId;
			}
			set
			{
				if ((_OrgId != value))
				{
					if (_Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_OrgId = value;
					SendPropertyChanged("OrgId");
				}
			}
		}
		
		private System.Nullable<int> _PreloadMinutes;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadMinutes", DbType="Int")]
		public System.Nullable<int> PreloadMinutes
		{
			get
			{
				return _PreloadMinutes;
			}
			set
			{
				if ((_PreloadMinutes != value))
				{
					SendPropertyChanging();
					_PreloadMinutes = value;
					SendPropertyChanged("PreloadMinutes");
				}
			}
		}
		
		private System.Nullable<bool> _PreloadByInsert;

		/// Insert Date should be used to preload the worklist instead of the study date.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadByInsert", DbType="Bit")]
		public System.Nullable<bool> PreloadByInsert
		{
			get
			{
				return _PreloadByInsert;
			}
			set
			{
				if ((_PreloadByInsert != value))
				{
					SendPropertyChanging();
					_PreloadByInsert = value;
					SendPropertyChanged("PreloadByInsert");
				}
			}
		}
		
		private string _PreloadModalities;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadModalities", DbType="VarChar(100)")]
		public string PreloadModalities
		{
			get
			{
				return _PreloadModalities;
			}
			set
			{
				if ((_PreloadModalities != value))
				{
					SendPropertyChanging();
					_PreloadModalities = value;
					SendPropertyChanged("PreloadModalities");
				}
			}
		}
		
		private System.Nullable<bool> _PreloadAssigned;

		/// Block the query of assigned studies to the user
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadAssigned", DbType="Bit")]
		public System.Nullable<bool> PreloadAssigned
		{
			get
			{
				return _PreloadAssigned;
			}
			set
			{
				if ((_PreloadAssigned != value))
				{
					SendPropertyChanging();
					_PreloadAssigned = value;
					SendPropertyChanged("PreloadAssigned");
				}
			}
		}
		
		private System.Nullable<bool> _PreloadExcludeReported;

		/// Exclude the studies that already have a Preliminary or Final Report
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadExcludeReported", DbType="Bit")]
		public System.Nullable<bool> PreloadExcludeReported
		{
			get
			{
				return _PreloadExcludeReported;
			}
			set
			{
				if ((_PreloadExcludeReported != value))
				{
					SendPropertyChanging();
					_PreloadExcludeReported = value;
					SendPropertyChanged("PreloadExcludeReported");
				}
			}
		}
		
		private System.Nullable<bool> _PreloadExcludeOpened;

		/// Do not preload studies already opened in the viewer
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadExcludeOpened", DbType="Bit")]
		public System.Nullable<bool> PreloadExcludeOpened
		{
			get
			{
				return _PreloadExcludeOpened;
			}
			set
			{
				if ((_PreloadExcludeOpened != value))
				{
					SendPropertyChanging();
					_PreloadExcludeOpened = value;
					SendPropertyChanged("PreloadExcludeOpened");
				}
			}
		}
		
		private System.Nullable<bool> _PreloadAllStudies;

		/// Preload all existing studies over time
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadAllStudies", DbType="Bit")]
		public System.Nullable<bool> PreloadAllStudies
		{
			get
			{
				return _PreloadAllStudies;
			}
			set
			{
				if ((_PreloadAllStudies != value))
				{
					SendPropertyChanging();
					_PreloadAllStudies = value;
					SendPropertyChanged("PreloadAllStudies");
				}
			}
		}
		
		private System.Nullable<bool> _isHL7StatusForwarderEnabled;

		/// Replaced by HL7Integration.Enabled - REMOVED
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isHL7StatusForwarderEnabled", DbType="Bit")]
		public System.Nullable<bool> isHL7StatusForwarderEnabled
		{
			get
			{
				return _isHL7StatusForwarderEnabled;
			}
			set
			{
				if ((_isHL7StatusForwarderEnabled != value))
				{
					SendPropertyChanging();
					_isHL7StatusForwarderEnabled = value;
					SendPropertyChanged("isHL7StatusForwarderEnabled");
				}
			}
		}
		
		private System.Nullable<int> _PreloadGetTopStudyPriors;

		/// This value is now set on institution level and removed from origanization level
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadGetTopStudyPriors", DbType="Int")]
		public System.Nullable<int> PreloadGetTopStudyPriors
		{
			get
			{
				return _PreloadGetTopStudyPriors;
			}
			set
			{
				if ((_PreloadGetTopStudyPriors != value))
				{
					SendPropertyChanging();
					_PreloadGetTopStudyPriors = value;
					SendPropertyChanged("PreloadGetTopStudyPriors");
				}
			}
		}
		
		private string _PreloadTimeWindow;

		/// This value is now set on institution level and removed from origanization level
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreloadTimeWindow", DbType="VarChar(11)")]
		public string PreloadTimeWindow
		{
			get
			{
				return _PreloadTimeWindow;
			}
			set
			{
				if ((_PreloadTimeWindow != value))
				{
					SendPropertyChanging();
					_PreloadTimeWindow = value;
					SendPropertyChanged("PreloadTimeWindow");
				}
			}
		}
		
		private System.Nullable<bool> _IsInstitutionNamePrinted;

		/// Whether institution bname needs to be printed at the final report.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInstitutionNamePrinted", DbType="Bit")]
		public System.Nullable<bool> IsInstitutionNamePrinted
		{
			get
			{
				return _IsInstitutionNamePrinted;
			}
			set
			{
				if ((_IsInstitutionNamePrinted != value))
				{
					SendPropertyChanging();
					_IsInstitutionNamePrinted = value;
					SendPropertyChanged("IsInstitutionNamePrinted");
				}
			}
		}
		
		private System.Nullable<bool> _GRDPriorRetrieve;

		/// Job run of the prior retrieval
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRDPriorRetrieve", DbType="Bit")]
		public System.Nullable<bool> GRDPriorRetrieve
		{
			get
			{
				return _GRDPriorRetrieve;
			}
			set
			{
				if ((_GRDPriorRetrieve != value))
				{
					SendPropertyChanging();
					_GRDPriorRetrieve = value;
					SendPropertyChanged("GRDPriorRetrieve");
				}
			}
		}
		
		private System.Nullable<int> _GRDPriorRetrieveHourFrom;

		/// Start time of the Job run of the prior retrieval
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRDPriorRetrieveHourFrom", DbType="Int")]
		public System.Nullable<int> GRDPriorRetrieveHourFrom
		{
			get
			{
				return _GRDPriorRetrieveHourFrom;
			}
			set
			{
				if ((_GRDPriorRetrieveHourFrom != value))
				{
					SendPropertyChanging();
					_GRDPriorRetrieveHourFrom = value;
					SendPropertyChanged("GRDPriorRetrieveHourFrom");
				}
			}
		}
		
		private System.Nullable<int> _GRDPriorRetrieveHourTo;

		/// End time of the Job run of the prior retrieval
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRDPriorRetrieveHourTo", DbType="Int")]
		public System.Nullable<int> GRDPriorRetrieveHourTo
		{
			get
			{
				return _GRDPriorRetrieveHourTo;
			}
			set
			{
				if ((_GRDPriorRetrieveHourTo != value))
				{
					SendPropertyChanging();
					_GRDPriorRetrieveHourTo = value;
					SendPropertyChanged("GRDPriorRetrieveHourTo");
				}
			}
		}
		
		private string _GRDPriorRetrieveCSVFormatXML;

		/// CSV format of csv file 
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRDPriorRetrieveCSVFormatXML", DbType="NVarChar(MAX)")]
		public string GRDPriorRetrieveCSVFormatXML
		{
			get
			{
				return _GRDPriorRetrieveCSVFormatXML;
			}
			set
			{
				if ((_GRDPriorRetrieveCSVFormatXML != value))
				{
					SendPropertyChanging();
					_GRDPriorRetrieveCSVFormatXML = value;
					SendPropertyChanged("GRDPriorRetrieveCSVFormatXML");
				}
			}
		}
		
		private System.Nullable<bool> _UpdateStudyOnOrder;

		/// Allow PELMERIA database to be updated on the basis of the study order received at HL7
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateStudyOnOrder", DbType="Bit")]
		public System.Nullable<bool> UpdateStudyOnOrder
		{
			get
			{
				return _UpdateStudyOnOrder;
			}
			set
			{
				if ((_UpdateStudyOnOrder != value))
				{
					SendPropertyChanging();
					_UpdateStudyOnOrder = value;
					SendPropertyChanged("UpdateStudyOnOrder");
				}
			}
		}
		
		private bool _SMSEnabled;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSEnabled", DbType="Bit NOT NULL")]
		public bool SMSEnabled
		{
			get
			{
				return _SMSEnabled;
			}
			set
			{
				if ((_SMSEnabled != value))
				{
					SendPropertyChanging();
					_SMSEnabled = value;
					SendPropertyChanged("SMSEnabled");
				}
			}
		}
		
		private bool _PatientPortalHL7Enabled;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientPortalHL7Enabled", DbType="Bit NOT NULL")]
		public bool PatientPortalHL7Enabled
		{
			get
			{
				return _PatientPortalHL7Enabled;
			}
			set
			{
				if ((_PatientPortalHL7Enabled != value))
				{
					SendPropertyChanging();
					_PatientPortalHL7Enabled = value;
					SendPropertyChanged("PatientPortalHL7Enabled");
				}
			}
		}
		
		private System.Nullable<bool> _AllowUpdateExportTags;

		/// Allows the user to update the export tags from the viewer
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUpdateExportTags", DbType="Bit")]
		public System.Nullable<bool> AllowUpdateExportTags
		{
			get
			{
				return _AllowUpdateExportTags;
			}
			set
			{
				if ((_AllowUpdateExportTags != value))
				{
					SendPropertyChanging();
					_AllowUpdateExportTags = value;
					SendPropertyChanged("AllowUpdateExportTags");
				}
			}
		}
		
		private string _FingerPrintingEnabledForNewUserRoles;

		/// Turn on uploading fingerprintes for windows first-login-for-the-day-reauth prompt when new users are created
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerPrintingEnabledForNewUserRoles", DbType="VarChar(MAX)")]
		public string FingerPrintingEnabledForNewUserRoles
		{
			get
			{
				return _FingerPrintingEnabledForNewUserRoles;
			}
			set
			{
				if ((_FingerPrintingEnabledForNewUserRoles != value))
				{
					SendPropertyChanging();
					_FingerPrintingEnabledForNewUserRoles = value;
					SendPropertyChanged("FingerPrintingEnabledForNewUserRoles");
				}
			}
		}
		
		private System.Nullable<bool> _DCMPhysicianEnabled;

		/// Setting to enable Verifying Physician on the Study and update the Verifying teir on the same study
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DCMPhysicianEnabled", DbType="Bit")]
		public System.Nullable<bool> DCMPhysicianEnabled
		{
			get
			{
				return _DCMPhysicianEnabled;
			}
			set
			{
				if ((_DCMPhysicianEnabled != value))
				{
					SendPropertyChanging();
					_DCMPhysicianEnabled = value;
					SendPropertyChanged("DCMPhysicianEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _ADTMergeEnabled;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADTMergeEnabled", DbType="Bit")]
		public System.Nullable<bool> ADTMergeEnabled
		{
			get
			{
				return _ADTMergeEnabled;
			}
			set
			{
				if ((_ADTMergeEnabled != value))
				{
					SendPropertyChanging();
					_ADTMergeEnabled = value;
					SendPropertyChanged("ADTMergeEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _OrderPatientUpdateEnabled;

		/// Allow the patient details associated with the order to be updated - OMI/ORM (hl7)
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderPatientUpdateEnabled", DbType="Bit")]
		public System.Nullable<bool> OrderPatientUpdateEnabled
		{
			get
			{
				return _OrderPatientUpdateEnabled;
			}
			set
			{
				if ((_OrderPatientUpdateEnabled != value))
				{
					SendPropertyChanging();
					_OrderPatientUpdateEnabled = value;
					SendPropertyChanged("OrderPatientUpdateEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _AllowDicomizeDocs;

		/// Org-level preference to allow or disallow Dicomize Record when depositing Work documents. When enabled, the user can set individual work documents to be dicomized when exporting / sending via DICOM
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowDicomizeDocs", DbType="Bit")]
		public System.Nullable<bool> AllowDicomizeDocs
		{
			get
			{
				return _AllowDicomizeDocs;
			}
			set
			{
				if ((_AllowDicomizeDocs != value))
				{
					SendPropertyChanging();
					_AllowDicomizeDocs = value;
					SendPropertyChanged("AllowDicomizeDocs");
				}
			}
		}
		
		private string _SMSServerURLSend;

		/// Use SMS Send - [your-base-url]:7100/sims/api/send
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSServerURLSend", DbType="VarChar(256)")]
		public string SMSServerURLSend
		{
			get
			{
				return _SMSServerURLSend;
			}
			set
			{
				if ((_SMSServerURLSend != value))
				{
					SendPropertyChanging();
					_SMSServerURLSend = value;
					SendPropertyChanged("SMSServerURLSend");
				}
			}
		}
		
		private string _SMSApiAuth;

		/// The token from FF for MSI to be able to send SMS
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSApiAuth", DbType="VarChar(256)")]
		public string SMSApiAuth
		{
			get
			{
				return _SMSApiAuth;
			}
			set
			{
				if ((_SMSApiAuth != value))
				{
					SendPropertyChanging();
					_SMSApiAuth = value;
					SendPropertyChanged("SMSApiAuth");
				}
			}
		}
		
		private System.Nullable<bool> _HL7UpdateAddendumStudyCode;

		/// Allow the study code to be update for previously reported studies.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7UpdateAddendumStudyCode", DbType="Bit")]
		public System.Nullable<bool> HL7UpdateAddendumStudyCode
		{
			get
			{
				return _HL7UpdateAddendumStudyCode;
			}
			set
			{
				if ((_HL7UpdateAddendumStudyCode != value))
				{
					SendPropertyChanging();
					_HL7UpdateAddendumStudyCode = value;
					SendPropertyChanged("HL7UpdateAddendumStudyCode");
				}
			}
		}
		
		private System.Nullable<bool> _ExportReportAsEncapsulatedPDF;

		
		
		/// Export reports as encapsulated PDF rather than secondary capture for patients
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportReportAsEncapsulatedPDF", DbType="Bit")]
		public System.Nullable<bool> ExportReportAsEncapsulatedPDF
		{
			get
			{
				return _ExportReportAsEncapsulatedPDF;
			}
			set
			{
				if ((_ExportReportAsEncapsulatedPDF != value))
				{
					SendPropertyChanging();
					_ExportReportAsEncapsulatedPDF = value;
					SendPropertyChanged("ExportReportAsEncapsulatedPDF");
				}
			}
		}

		
		private System.Nullable<bool> _HL7ReportWithoutHTMLTags;

		/// input report in the hl7 is send without html tags
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7ReportWithoutHTMLTags", DbType="Bit")]
		public System.Nullable<bool> HL7ReportWithoutHTMLTags
		{
			get
			{
				return _HL7ReportWithoutHTMLTags;
			}
			set
			{
				if ((_HL7ReportWithoutHTMLTags != value))
				{
					SendPropertyChanging();
					_HL7ReportWithoutHTMLTags = value;
					SendPropertyChanged("HL7ReportWithoutHTMLTags");
				}
			}
		}
		
		private System.Nullable<bool> _HL7AssignmentNameCheck;

		/// check if a report has been assigned to a user with a name close to the user included in incoming message
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7AssignmentNameCheck", DbType="Bit")]
		public System.Nullable<bool> HL7AssignmentNameCheck
		{
			get
			{
				return _HL7AssignmentNameCheck;
			}
			set
			{
				if ((_HL7AssignmentNameCheck != value))
				{
					SendPropertyChanging();
					_HL7AssignmentNameCheck = value;
					SendPropertyChanged("HL7AssignmentNameCheck");
				}
			}
		}
		
		private System.Nullable<int> _MultiRISGatewayOption;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiRISGatewayOption", DbType="Int")]
		public System.Nullable<int> MultiRISGatewayOption
		{
			get
			{
				return _MultiRISGatewayOption;
			}
			set
			{
				if ((_MultiRISGatewayOption != value))
				{
					SendPropertyChanging();
					_MultiRISGatewayOption = value;
					SendPropertyChanged("MultiRISGatewayOption");
				}
			}
		}
		

		private System.Nullable<bool> _EnableRIS;
		
		/// RIS connected to PELMERIA Report Server.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableRIS", DbType="Bit")]
		public System.Nullable<bool> EnableRIS
		{
			get
			{
				return _EnableRIS;
			}
			set
			{
				if ((_EnableRIS != value))
				{
					SendPropertyChanging();
					_EnableRIS = value;
					SendPropertyChanged("EnableRIS");
				}
			}
		}
		
		private string _NuanceOrgToken;

		

		/// This acts as a OrgId for the Nuance dictation integration when the logging is done from within PELMERIA dictation.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuanceOrgToken", DbType="VarChar(36)")]
		public string NuanceOrgToken
		{
			get
			{
				return _NuanceOrgToken;
			}
			set
			{
				if ((_NuanceOrgToken != value))
				{
					SendPropertyChanging();
					_NuanceOrgToken = value;
					SendPropertyChanged("NuanceOrgToken");
				}
			}
		}
		
		private string _NuanceJSEndPoint;

		
		/// This is the URL for the Nuance external dicatation tool JS API.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuanceJSEndPoint", DbType="VarChar(256)")]
		public string NuanceJSEndPoint
		{
			get
			{
				return _NuanceJSEndPoint;
			}
			set
			{
				if ((_NuanceJSEndPoint != value))
				{
					SendPropertyChanging();
					_NuanceJSEndPoint = value;
					SendPropertyChanged("NuanceJSEndPoint");
				}
			}
		}
		
		private System.Nullable<short> _SchedulerDefaultSlotMinutes;
		/// Default time to allocate per study (how many per day decided by finish time or work hours
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchedulerDefaultSlotMinutes", DbType="SmallInt")]
		public System.Nullable<short> SchedulerDefaultSlotMinutes
		{
			get
			{
				return _SchedulerDefaultSlotMinutes;
			}
			set
			{
				if ((_SchedulerDefaultSlotMinutes != value))
				{
					SendPropertyChanging();
					_SchedulerDefaultSlotMinutes = value;
					SendPropertyChanged("SchedulerDefaultSlotMinutes");
				}
			}
		}
		
		private System.Nullable<bool> _QueryRetrieveEnabled;

		/// Enables Query and retrieve studies from PACS button inside WL
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryRetrieveEnabled", DbType="Bit")]
		public System.Nullable<bool> QueryRetrieveEnabled
		{
			get
			{
				return _QueryRetrieveEnabled;
			}
			set
			{
				if ((_QueryRetrieveEnabled != value))
				{
					SendPropertyChanging();
					_QueryRetrieveEnabled = value;
					SendPropertyChanged("QueryRetrieveEnabled");
				}
			}
		}

		private System.Nullable<bool> _AnonymizedDownloadEnabled;

		
		/// Anonymizes export log and downloads study
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnonymizedDownloadEnabled", DbType="Bit")]
		public System.Nullable<bool> AnonymizedDownloadEnabled
		{
			get
			{
				return _AnonymizedDownloadEnabled;
			}
			set
			{
				if ((_AnonymizedDownloadEnabled != value))
				{
					SendPropertyChanging();
					_AnonymizedDownloadEnabled = value;
					SendPropertyChanged("AnonymizedDownloadEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _DisableDefaultReportTemplate;

		/// If the default report template should be used in the case when no report template can be found when creating a report
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableDefaultReportTemplate", DbType="Bit")]
		public System.Nullable<bool> DisableDefaultReportTemplate
		{
			get
			{
				return _DisableDefaultReportTemplate;
			}
			set
			{
				if ((_DisableDefaultReportTemplate != value))
				{
					SendPropertyChanging();
					_DisableDefaultReportTemplate = value;
					SendPropertyChanged("DisableDefaultReportTemplate");
				}
			}
		}

		private string _GEAWIntegrationConfig;

		
		/// Settings for the GE AW integration with PELMERIA. NULL if GEAW integration is not configured for this org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEAWIntegrationConfig", DbType="NVarChar(MAX)")]
		public string GEAWIntegrationConfig
		{
			get
			{
				return _GEAWIntegrationConfig;
			}
			set
			{
				if ((_GEAWIntegrationConfig != value))
				{
					SendPropertyChanging();
					_GEAWIntegrationConfig = value;
					SendPropertyChanged("GEAWIntegrationConfig");
				}
			}
		}
		
		private System.Nullable<bool> _DisableStudyShare;

		/// Turn ON/OFF Study Share functionality across PELMERIA.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableStudyShare", DbType="Bit")]
		public System.Nullable<bool> DisableStudyShare
		{
			get
			{
				return _DisableStudyShare;
			}
			set
			{
				if ((_DisableStudyShare != value))
				{
					SendPropertyChanging();
					_DisableStudyShare = value;
					SendPropertyChanged("DisableStudyShare");
				}
			}
		}
		
		private int _LoginAttemptsAllowed;

		/// The number of login attempts allowed of users inside of PELMERIA
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginAttemptsAllowed", DbType="Int NOT NULL")]
		public int LoginAttemptsAllowed
		{
			get
			{
				return _LoginAttemptsAllowed;
			}
			set
			{
				if ((_LoginAttemptsAllowed != value))
				{
					SendPropertyChanging();
					_LoginAttemptsAllowed = value;
					SendPropertyChanged("LoginAttemptsAllowed");
				}
			}
		}

		private bool _EnableUnmatchedStudyMerger;

		
		/// Turns on the unmatched study merger for the organisation.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableUnmatchedStudyMerger", DbType="Bit NOT NULL")]
		public bool EnableUnmatchedStudyMerger
		{
			get
			{
				return _EnableUnmatchedStudyMerger;
			}
			set
			{
				if ((_EnableUnmatchedStudyMerger != value))
				{
					SendPropertyChanging();
					_EnableUnmatchedStudyMerger = value;
					SendPropertyChanged("EnableUnmatchedStudyMerger");
				}
			}
		}
		
		private bool _HL7EnableAutoPopulateB3DRIS;

		/// This was emabled the HL7 to auto populate RIS form and generate appoinytments for imported studies.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7EnableAutoPopulateB3DRIS", DbType="Bit NOT NULL")]
		public bool HL7EnableAutoPopulateB3DRIS
		{
			get
			{
				return _HL7EnableAutoPopulateB3DRIS;
			}
			set
			{
				if ((_HL7EnableAutoPopulateB3DRIS != value))
				{
					SendPropertyChanging();
					_HL7EnableAutoPopulateB3DRIS = value;
					SendPropertyChanged("HL7EnableAutoPopulateB3DRIS");
				}
			}
		}
		
		private bool _DICOMEnableAutoPopulateB3DRIS;

		/// This was emabled the DICOM File import to auto populate RIS form and generate appoinytments for imported studies.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DICOMEnableAutoPopulateB3DRIS", DbType="Bit NOT NULL")]
		public bool DICOMEnableAutoPopulateB3DRIS
		{
			get
			{
				return _DICOMEnableAutoPopulateB3DRIS;
			}
			set
			{
				if ((_DICOMEnableAutoPopulateB3DRIS != value))
				{
					SendPropertyChanging();
					_DICOMEnableAutoPopulateB3DRIS = value;
					SendPropertyChanged("DICOMEnableAutoPopulateB3DRIS");
				}
			}
		}
		
		private long _HL7RISReconciliationFlags;

		
		/// Part of the HL7 organization setup. Contains a set of flags. Breakdown of the fields that were previously part of the initial HL7 Org Setup.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7RISReconciliationFlags", DbType="BigInt NOT NULL")]
		public long HL7RISReconciliationFlags
		{
			get
			{
				return _HL7RISReconciliationFlags;
			}
			set
			{
				if ((_HL7RISReconciliationFlags != value))
				{
					SendPropertyChanging();
					_HL7RISReconciliationFlags = value;
					SendPropertyChanged("HL7RISReconciliationFlags");
				}
			}
		}
		
		private string _SeriesFilters;

		/// JSON String of Series Regex Filters used to match inside the Finger Printing Service
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesFilters", DbType="NVarChar(MAX)")]
		public string SeriesFilters
		{
			get
			{
				return _SeriesFilters;
			}
			set
			{
				if ((_SeriesFilters != value))
				{
					SendPropertyChanging();
					_SeriesFilters = value;
					SendPropertyChanged("SeriesFilters");
				}
			}
		}
		
		private System.Nullable<bool> _EnablePatientPortal;

		/// Turn on or off Patient Portal functionality for the org
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePatientPortal", DbType="Bit")]
		public System.Nullable<bool> EnablePatientPortal
		{
			get
			{
				return _EnablePatientPortal;
			}
			set
			{
				if ((_EnablePatientPortal != value))
				{
					SendPropertyChanging();
					_EnablePatientPortal = value;
					SendPropertyChanged("EnablePatientPortal");
				}
			}
		}
		
		private string _PatientPortalBaseURL;

		/// Actual landing page of the PELMERIA solution. Used to simulatenously configure the API endpoint and the share URLs
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientPortalBaseURL", DbType="VarChar(50)")]
		public string PatientPortalBaseURL
		{
			get
			{
				return _PatientPortalBaseURL;
			}
			set
			{
				if ((_PatientPortalBaseURL != value))
				{
					SendPropertyChanging();
					_PatientPortalBaseURL = value;
					SendPropertyChanged("PatientPortalBaseURL");
				}
			}
		}

		private System.Nullable<bool> _UserSignatureImageEnabled;

		
		/// Switch to enable/disable the upload of a signature image
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSignatureImageEnabled", DbType="Bit")]
		public System.Nullable<bool> UserSignatureImageEnabled
		{
			get
			{
				return _UserSignatureImageEnabled;
			}
			set
			{
				if ((_UserSignatureImageEnabled != value))
				{
					SendPropertyChanging();
					_UserSignatureImageEnabled = value;
					SendPropertyChanged("UserSignatureImageEnabled");
				}
			}
		}
		
		private long _StudyAppointmentMatcherFlags;

		
		/// Represents PELMERIA flags for the Study Appointmnet Matcher.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyAppointmentMatcherFlags", DbType="BigInt NOT NULL")]
		public long StudyAppointmentMatcherFlags
		{
			get
			{
				return _StudyAppointmentMatcherFlags;
			}
			set
			{
				if ((_StudyAppointmentMatcherFlags != value))
				{
					SendPropertyChanging();
					_StudyAppointmentMatcherFlags = value;
					SendPropertyChanged("StudyAppointmentMatcherFlags");
				}
			}
		}
		
		private string _IndigitalOrgToken;

		
		/// This acts as a OrgId for the Indigital dictation integration when the logging is done from within PELMERIA.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalOrgToken", DbType="VarChar(50)")]
		public string IndigitalOrgToken
		{
			get
			{
				return _IndigitalOrgToken;
			}
			set
			{
				if ((_IndigitalOrgToken != value))
				{
					SendPropertyChanging();
					_IndigitalOrgToken = value;
					SendPropertyChanged("IndigitalOrgToken");
				}
			}
		}
		
		private string _IndigitalAPIEndPoint;

		
		/// For a specific organization, the IndigitalAPIEndPoint is the endpoint for Indigital requests to the PELMERIA dictation endpoint.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalAPIEndPoint", DbType="VarChar(256)")]
		public string IndigitalAPIEndPoint
		{
			get
			{
				return _IndigitalAPIEndPoint;
			}
			set
			{
				if ((_IndigitalAPIEndPoint != value))
				{
					SendPropertyChanging();
					_IndigitalAPIEndPoint = value;
					SendPropertyChanged("IndigitalAPIEndPoint");
				}
			}
		}
		
		private string _IndigitalWSEndPoint;

		
		/// For a specific organization, the IndigitalWSEndPoint is the endpoint for PELMERIA to subscribe to receive incoming transcribed documents and pdfs from the Indigital Dictation tool over HTTP.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndigitalWSEndPoint", DbType="VarChar(256)")]
		public string IndigitalWSEndPoint
		{
			get
			{
				return _IndigitalWSEndPoint;
			}
			set
			{
				if ((_IndigitalWSEndPoint != value))
				{
					SendPropertyChanging();
					_IndigitalWSEndPoint = value;
					SendPropertyChanged("IndigitalWSEndPoint");
				}
			}
		}
		
		private bool _EnableTeleradiology;

		/// PELMERIA Org Feature flag indicating the hospital org has subscribed to the Teleradiology offering from PELMERIA - to allow allocating the study into the hospital study from within the teleradiologist's worklist.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTeleradiology", DbType="Bit NOT NULL")]
		public bool EnableTeleradiology
		{
			get
			{
				return _EnableTeleradiology;
			}
			set
			{
				if ((_EnableTeleradiology != value))
				{
					SendPropertyChanging();
					_EnableTeleradiology = value;
					SendPropertyChanged("EnableTeleradiology");
				}
			}
		}

		private bool _EnableForcePasswordChangeNewUsers;

		
		/// LQR Users can have their accounts enabled upon a password update.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableForcePasswordChangeNewUsers", DbType="Bit NOT NULL")]
		public bool EnableForcePasswordChangeNewUsers
		{
			get
			{
				return _EnableForcePasswordChangeNewUsers;
			}
			set
			{
				if ((_EnableForcePasswordChangeNewUsers != value))
				{
					SendPropertyChanging();
					_EnableForcePasswordChangeNewUsers = value;
					SendPropertyChanged("EnableForcePasswordChangeNewUsers");
				}
			}
		}

		private bool _EnableReferrerAssignmentNotifications;

		
		/// LQR Turn on and off email alerts to referring physicians upon creation of studies assigned to them.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableReferrerAssignmentNotifications", DbType="Bit NOT NULL")]
		public bool EnableReferrerAssignmentNotifications
		{
			get
			{
				return _EnableReferrerAssignmentNotifications;
			}
			set
			{
				if ((_EnableReferrerAssignmentNotifications != value))
				{
					SendPropertyChanging();
					_EnableReferrerAssignmentNotifications = value;
					SendPropertyChanged("EnableReferrerAssignmentNotifications");
				}
			}
		}

		private bool _EnableTranscribedReportNotifications;

		
		/// LQR Turn on and off email alerts to referring physicians upon availability of transcribed preliminary reports.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTranscribedReportNotifications", DbType="Bit NOT NULL")]
		public bool EnableTranscribedReportNotifications
		{
			get
			{
				return _EnableTranscribedReportNotifications;
			}
			set
			{
				if ((_EnableTranscribedReportNotifications != value))
				{
					SendPropertyChanging();
					_EnableTranscribedReportNotifications = value;
					SendPropertyChanged("EnableTranscribedReportNotifications");
				}
			}
		}
		
		private System.Nullable<bool> _ShowCadFeedback;

		/// Turn on/off CAD Feedback for all groups inside of PELMERIA
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCadFeedback", DbType="Bit")]
		public System.Nullable<bool> ShowCadFeedback
		{
			get
			{
				return _ShowCadFeedback;
			}
			set
			{
				if ((_ShowCadFeedback != value))
				{
					SendPropertyChanging();
					_ShowCadFeedback = value;
					SendPropertyChanged("ShowCadFeedback");
				}
			}
		}
		
		private bool _HL7AttachDocumentOnRIS;

		/// This is used to enable the encapsulation of PDF, if available and allowed by config, into the final/prelim report message depending on the QCD/IOD setup for the institution 
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HL7AttachDocumentOnRIS", DbType="Bit NOT NULL")]
		public bool HL7AttachDocumentOnRIS
		{
			get
			{
				return _HL7AttachDocumentOnRIS;
			}
			set
			{
				if ((_HL7AttachDocumentOnRIS != value))
				{
					SendPropertyChanging();
					_HL7AttachDocumentOnRIS = value;
					SendPropertyChanged("HL7AttachDocumentOnRIS");
				}
			}
		}

		private int _DefaultExternalUploadOption;

		
		/// This is default settings for the external upload options - since PELMERIA5.6.0
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultExternalUploadOption", DbType="Int NOT NULL")]
		public int DefaultExternalUploadOption
		{
			get
			{
				return _DefaultExternalUploadOption;
			}
			set
			{
				if ((_DefaultExternalUploadOption != value))
				{
					SendPropertyChanging();
					_DefaultExternalUploadOption = value;
					SendPropertyChanged("DefaultExternalUploadOption");
				}
			}
		}

		private string _DefaultExternalUploadValue;

		
		/// This is default settings for the external upload option values for ex institution name - since PELMERIA5.6.0
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultExternalUploadValue", DbType="VarChar(16)")]
		public string DefaultExternalUploadValue
		{
			get
			{
				return _DefaultExternalUploadValue;
			}
			set
			{
				if ((_DefaultExternalUploadValue != value))
				{
					SendPropertyChanging();
					_DefaultExternalUploadValue = value;
					SendPropertyChanged("DefaultExternalUploadValue");
				}
			}
		}
		
		private bool _GRDSkipAdminDeleteCheck;

		
		/// This is a setting to skip the deletion of admin assigned studies in global retrieval - since PELMERIA5.6.0
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRDSkipAdminDeleteCheck", DbType="Bit NOT NULL")]
		public bool GRDSkipAdminDeleteCheck
		{
			get
			{
				return _GRDSkipAdminDeleteCheck;
			}
			set
			{
				if ((_GRDSkipAdminDeleteCheck != value))
				{
					SendPropertyChanging();
					_GRDSkipAdminDeleteCheck = value;
					SendPropertyChanged("GRDSkipAdminDeleteCheck");
				}
			}
		}

		private System.Nullable<int> _PPDaysStudyAvailable;

		
		/// Patient Portal - Number of days that studies want to be assessed on patient portal, Default Value is 7
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPDaysStudyAvailable", DbType="Int")]
		public System.Nullable<int> PPDaysStudyAvailable
		{
			get
			{
				return _PPDaysStudyAvailable;
			}
			set
			{
				if ((_PPDaysStudyAvailable != value))
				{
					SendPropertyChanging();
					_PPDaysStudyAvailable = value;
					SendPropertyChanged("PPDaysStudyAvailable");
				}
			}
		}
		
		private bool _PPPatientCanShare;

		
		/// Patient Portal - Gives the Patient a right to share their study with a third party, Default Value is false
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPPatientCanShare", DbType="Bit NOT NULL")]
		public bool PPPatientCanShare
		{
			get
			{
				return _PPPatientCanShare;
			}
			set
			{
				if ((_PPPatientCanShare != value))
				{
					SendPropertyChanging();
					_PPPatientCanShare = value;
					SendPropertyChanged("PPPatientCanShare");
				}
			}
		}
		
		private System.Nullable<bool> _EnableElectronicalVerification;

		/// Add a Attestation on Patient Portal that confirms that you will be using an electronic instead of written signature.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElectronicalVerification", DbType="Bit")]
		public System.Nullable<bool> EnableElectronicalVerification
		{
			get
			{
				return _EnableElectronicalVerification;
			}
			set
			{
				if ((_EnableElectronicalVerification != value))
				{
					SendPropertyChanging();
					_EnableElectronicalVerification = value;
					SendPropertyChanged("EnableElectronicalVerification");
				}
			}
		}
		
		private System.Nullable<bool> _ViewerSeriesOrderByID;

		/// If a new series is received at PELMERIA DB (Publish to DB or PACS), indicates that the new series needs to be ordered by their inserted date order.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerSeriesOrderByID", DbType="Bit")]
		public System.Nullable<bool> ViewerSeriesOrderByID
		{
			get
			{
				return _ViewerSeriesOrderByID;
			}
			set
			{
				if ((_ViewerSeriesOrderByID != value))
				{
					SendPropertyChanging();
					_ViewerSeriesOrderByID = value;
					SendPropertyChanged("ViewerSeriesOrderByID");
				}
			}
		}
		
		private bool _PPAutomaticallyReleaseReport;

		/// Patient Portal - Automatically release the Report after the given time from the ReportStatus VALIDATED and DA, Default Value is false
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPAutomaticallyReleaseReport", DbType="Bit NOT NULL")]
		public bool PPAutomaticallyReleaseReport
		{
			get
			{
				return _PPAutomaticallyReleaseReport;
			}
			set
			{
				if ((_PPAutomaticallyReleaseReport != value))
				{
					SendPropertyChanging();
					_PPAutomaticallyReleaseReport = value;
					SendPropertyChanged("PPAutomaticallyReleaseReport");
				}
			}
		}
		
		private int _PPAutomaticReportReleaseDelayHours;

		/// Patient Portal - Delay in hours after which report will be automatically released to patient.This works only when PPAutomaticallyReleaseReport is true, Default Value is 24
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPAutomaticReportReleaseDelayHours", DbType="Int NOT NULL")]
		public int PPAutomaticReportReleaseDelayHours
		{
			get
			{
				return _PPAutomaticReportReleaseDelayHours;
			}
			set
			{
				if ((_PPAutomaticReportReleaseDelayHours != value))
				{
					SendPropertyChanging();
					_PPAutomaticReportReleaseDelayHours = value;
					SendPropertyChanged("PPAutomaticReportReleaseDelayHours");
				}
			}
		}
		
		private bool _PPPersonalSectionEnabled;

		/// Patient Portal - Enables the Personal section in the Patient Portal Widget, Default Value is false
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPPersonalSectionEnabled", DbType="Bit NOT NULL")]
		public bool PPPersonalSectionEnabled
		{
			get
			{
				return _PPPersonalSectionEnabled;
			}
			set
			{
				if ((_PPPersonalSectionEnabled != value))
				{
					SendPropertyChanging();
					_PPPersonalSectionEnabled = value;
					SendPropertyChanged("PPPersonalSectionEnabled");
				}
			}
		}
		
		private System.Nullable<int> _PasswordExpireDays;

		/// Patient Portal - Password Expiration Policy, Default Value is 0 Days
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordExpireDays", DbType="Int")]
		public System.Nullable<int> PasswordExpireDays
		{
			get
			{
				return _PasswordExpireDays;
			}
			set
			{
				if ((_PasswordExpireDays != value))
				{
					SendPropertyChanging();
					_PasswordExpireDays = value;
					SendPropertyChanged("PasswordExpireDays");
				}
			}
		}
		
		private System.Nullable<int> _PasswordExpireNotifyDays;

		/// Patient Portal - Password Expiration Policy number of days before user is notified about expiration of password
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordExpireNotifyDays", DbType="Int")]
		public System.Nullable<int> PasswordExpireNotifyDays
		{
			get
			{
				return _PasswordExpireNotifyDays;
			}
			set
			{
				if ((_PasswordExpireNotifyDays != value))
				{
					SendPropertyChanging();
					_PasswordExpireNotifyDays = value;
					SendPropertyChanged("PasswordExpireNotifyDays");
				}
			}
		}
		
		private System.Nullable<bool> _PasswordExpirePolicyEnable;

		/// Patient Portal - Password Expiration Policy Enable flag
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordExpirePolicyEnable", DbType="Bit")]
		public System.Nullable<bool> PasswordExpirePolicyEnable
		{
			get
			{
				return _PasswordExpirePolicyEnable;
			}
			set
			{
				if ((_PasswordExpirePolicyEnable != value))
				{
					SendPropertyChanging();
					_PasswordExpirePolicyEnable = value;
					SendPropertyChanged("PasswordExpirePolicyEnable");
				}
			}
		}
		
		private bool _PPBookAScanEnabled;

		/// Patient Portal - Enable the Book a Scan feature on Patient Portal.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPBookAScanEnabled", DbType="Bit NOT NULL")]
		public bool PPBookAScanEnabled
		{
			get
			{
				return _PPBookAScanEnabled;
			}
			set
			{
				if ((_PPBookAScanEnabled != value))
				{
					SendPropertyChanging();
					_PPBookAScanEnabled = value;
					SendPropertyChanged("PPBookAScanEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _EnableMultipleRoutes;

		/// Enable - multiple routes.Default - False
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMultipleRoutes", DbType="Bit")]
		public System.Nullable<bool> EnableMultipleRoutes
		{
			get
			{
				return _EnableMultipleRoutes;
			}
			set
			{
				if ((_EnableMultipleRoutes != value))
				{
					SendPropertyChanging();
					_EnableMultipleRoutes = value;
					SendPropertyChanged("EnableMultipleRoutes");
				}
			}
		}
		
		private string _PPThemeURL;

		/// indicates the URL of the parent website
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPThemeURL", DbType="NVarChar(250)")]
		public string PPThemeURL
		{
			get
			{
				return _PPThemeURL;
			}
			set
			{
				if ((_PPThemeURL != value))
				{
					SendPropertyChanging();
					_PPThemeURL = value;
					SendPropertyChanged("PPThemeURL");
				}
			}
		}
		
		private string _BeluxJSEndPoint;

		
		/// This is the URL for the Belux external dicatation tool JS API.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeluxJSEndPoint", DbType="VarChar(256)")]
		public string BeluxJSEndPoint
		{
			get
			{
				return _BeluxJSEndPoint;
			}
			set
			{
				if ((_BeluxJSEndPoint != value))
				{
					SendPropertyChanging();
					_BeluxJSEndPoint = value;
					SendPropertyChanged("BeluxJSEndPoint");
				}
			}
		}
		
		private System.Nullable<bool> _EnableDiseaseCodes;
		
		/// indicates that disease codes have been configured for the org
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableDiseaseCodes", DbType="Bit")]
		public System.Nullable<bool> EnableDiseaseCodes
		{
			get
			{
				return _EnableDiseaseCodes;
			}
			set
			{
				if ((_EnableDiseaseCodes != value))
				{
					SendPropertyChanging();
					_EnableDiseaseCodes = value;
					SendPropertyChanged("EnableDiseaseCodes");
				}
			}
		}
		
		private System.Nullable<bool> _EnableRejectAssignment;

		
		/// This enables the reject "reading" button from worklist or from reporting.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableRejectAssignment", DbType="Bit")]
		public System.Nullable<bool> EnableRejectAssignment
		{
			get
			{
				return _EnableRejectAssignment;
			}
			set
			{
				if ((_EnableRejectAssignment != value))
				{
					SendPropertyChanging();
					_EnableRejectAssignment = value;
					SendPropertyChanged("EnableRejectAssignment");
				}
			}
		}
		
		private string _PPSupportEmail;

		/// Patient Portal - Support Email
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPSupportEmail", DbType="NVarChar(250)")]
		public string PPSupportEmail
		{
			get
			{
				return _PPSupportEmail;
			}
			set
			{
				if ((_PPSupportEmail != value))
				{
					SendPropertyChanging();
					_PPSupportEmail = value;
					SendPropertyChanged("PPSupportEmail");
				}
			}
		}
		
		private string _PPSupportPhone;

		/// Patient Portal - Support Phone Number
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPSupportPhone", DbType="NVarChar(100)")]
		public string PPSupportPhone
		{
			get
			{
				return _PPSupportPhone;
			}
			set
			{
				if ((_PPSupportPhone != value))
				{
					SendPropertyChanging();
					_PPSupportPhone = value;
					SendPropertyChanged("PPSupportPhone");
				}
			}
		}
		
		private bool _PPReadonlyDetailsWhenEnabling;

		/// Patient Portal - The details of the patient is not editable when a new patient account is created, Default Value is false
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPReadonlyDetailsWhenEnabling", DbType="Bit NOT NULL")]
		public bool PPReadonlyDetailsWhenEnabling
		{
			get
			{
				return _PPReadonlyDetailsWhenEnabling;
			}
			set
			{
				if ((_PPReadonlyDetailsWhenEnabling != value))
				{
					SendPropertyChanging();
					_PPReadonlyDetailsWhenEnabling = value;
					SendPropertyChanged("PPReadonlyDetailsWhenEnabling");
				}
			}
		}
		
		private System.Nullable<int> _PPDiskQuota;

		/// Disk Quota  in MB
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPDiskQuota", DbType="Int")]
		public System.Nullable<int> PPDiskQuota
		{
			get
			{
				return _PPDiskQuota;
			}
			set
			{
				if ((_PPDiskQuota != value))
				{
					SendPropertyChanging();
					_PPDiskQuota = value;
					SendPropertyChanged("PPDiskQuota");
				}
			}
		}
		
		private System.Nullable<bool> _EnableCRISIntegration;

		/// Part of the CRIS integration which began with SimDRS
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCRISIntegration", DbType="Bit")]
		public System.Nullable<bool> EnableCRISIntegration
		{
			get
			{
				return _EnableCRISIntegration;
			}
			set
			{
				if ((_EnableCRISIntegration != value))
				{
					SendPropertyChanging();
					_EnableCRISIntegration = value;
					SendPropertyChanged("EnableCRISIntegration");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _PPShowStudiesPerformedAfterDate;

		private bool _PPShowStudiesPerformedAfter;

		
		/// Patient Portal - show studies performed after the given date
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPShowStudiesPerformedAfterDate", DbType="Date")]
		public System.Nullable<System.DateTime> PPShowStudiesPerformedAfterDate
		{
			get
			{
				return _PPShowStudiesPerformedAfterDate;
			}
			set
			{
				if ((_PPShowStudiesPerformedAfterDate != value))
				{
					SendPropertyChanging();
					_PPShowStudiesPerformedAfterDate = value;
					SendPropertyChanged("PPShowStudiesPerformedAfterDate");
				}
			}
		}
		
		/// Patient Portal - Enables the show studies which are performed after the date given in the PPShowStudiesPerformedAfterDate column
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPShowStudiesPerformedAfter", DbType="Bit NOT NULL")]
		public bool PPShowStudiesPerformedAfter
		{
			get
			{
				return _PPShowStudiesPerformedAfter;
			}
			set
			{
				if ((_PPShowStudiesPerformedAfter != value))
				{
					SendPropertyChanging();
					_PPShowStudiesPerformedAfter = value;
					SendPropertyChanged("PPShowStudiesPerformedAfter");
				}
			}
		}

		private bool _PPAutomaticallyReleaseStudies;

		
		/// Patient Portal - Automatically release the reports for Current Studies based on Study Date
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPAutomaticallyReleaseStudies", DbType="Bit NOT NULL")]
		public bool PPAutomaticallyReleaseStudies
		{
			get
			{
				return _PPAutomaticallyReleaseStudies;
			}
			set
			{
				if ((_PPAutomaticallyReleaseStudies != value))
				{
					SendPropertyChanging();
					_PPAutomaticallyReleaseStudies = value;
					SendPropertyChanged("PPAutomaticallyReleaseStudies");
				}
			}
		}
		
		private bool _NewReportAddendumsAreBlank;

		/// Create addendums in a blank state instead of through copying last final report
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewReportAddendumsAreBlank", DbType="Bit NOT NULL")]
		public bool NewReportAddendumsAreBlank
		{
			get
			{
				return _NewReportAddendumsAreBlank;
			}
			set
			{
				if ((_NewReportAddendumsAreBlank != value))
				{
					SendPropertyChanging();
					_NewReportAddendumsAreBlank = value;
					SendPropertyChanged("NewReportAddendumsAreBlank");
				}
			}
		}
		
		private System.Nullable<int> _PPAutomaticallyReleaseStudiesMinutes;

		/// Automatically release the reports for Current Studies based on Study Date, Default Value is 0 Mins
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPAutomaticallyReleaseStudiesMinutes", DbType="Int")]
		public System.Nullable<int> PPAutomaticallyReleaseStudiesMinutes
		{
			get
			{
				return _PPAutomaticallyReleaseStudiesMinutes;
			}
			set
			{
				if ((_PPAutomaticallyReleaseStudiesMinutes != value))
				{
					SendPropertyChanging();
					_PPAutomaticallyReleaseStudiesMinutes = value;
					SendPropertyChanged("PPAutomaticallyReleaseStudiesMinutes");
				}
			}
		}
		
		private byte _EnableDuplicateSOPCheck_SAME_PATIENT;

		/// Scenarios where duplicate studies should be cross checked for duplicates
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableDuplicateSOPCheck_SAME_PATIENT", DbType="TinyInt NOT NULL")]
		public byte EnableDuplicateSOPCheck_SAME_PATIENT
		{
			get
			{
				return _EnableDuplicateSOPCheck_SAME_PATIENT;
			}
			set
			{
				if ((_EnableDuplicateSOPCheck_SAME_PATIENT != value))
				{
					SendPropertyChanging();
					_EnableDuplicateSOPCheck_SAME_PATIENT = value;
					SendPropertyChanged("EnableDuplicateSOPCheck_SAME_PATIENT");
				}
			}
		}
		
		private System.Nullable<bool> _EnableManualStudyStatusChange;
		
		/// Allow the status of studies to be manully updated from within the PELMERIA UI
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableManualStudyStatusChange", DbType="Bit")]
		public System.Nullable<bool> EnableManualStudyStatusChange
		{
			get
			{
				return _EnableManualStudyStatusChange;
			}
			set
			{
				if ((_EnableManualStudyStatusChange != value))
				{
					SendPropertyChanging();
					_EnableManualStudyStatusChange = value;
					SendPropertyChanged("EnableManualStudyStatusChange");
				}
			}
		}
		
		private System.Nullable<bool> _EnableGatewayMSI;

		
		/// To decide whether this org should nominate a moving, shared file location instead of a fixed location.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableGatewayMSI", DbType="Bit")]
		public System.Nullable<bool> EnableGatewayMSI
		{
			get
			{
				return _EnableGatewayMSI;
			}
			set
			{
				if ((_EnableGatewayMSI != value))
				{
					SendPropertyChanging();
					_EnableGatewayMSI = value;
					SendPropertyChanged("EnableGatewayMSI");
				}
			}
		}
		
		private System.Nullable<int> _SeriesCompressionServiceDataAgeInDays;

		/// number of days after which volume should be deleted from the PELMERIA DB
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesCompressionServiceDataAgeInDays", DbType="Int")]
		public System.Nullable<int> SeriesCompressionServiceDataAgeInDays
		{
			get
			{
				return _SeriesCompressionServiceDataAgeInDays;
			}
			set
			{
				if ((_SeriesCompressionServiceDataAgeInDays != value))
				{
					SendPropertyChanging();
					_SeriesCompressionServiceDataAgeInDays = value;
					SendPropertyChanged("SeriesCompressionServiceDataAgeInDays");
				}
			}
		}
		
		private System.Nullable<int> _VolumeTruncationServiceDataAgeInDaysByInsertDate;

		/// Number of days after which data from image BLOB starting at ImageDataTruncationStartIndex and total length = ImageDataTruncationLength would be truncate
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeTruncationServiceDataAgeInDaysByInsertDate", DbType="Int")]
		public System.Nullable<int> VolumeTruncationServiceDataAgeInDaysByInsertDate
		{
			get
			{
				return _VolumeTruncationServiceDataAgeInDaysByInsertDate;
			}
			set
			{
				if ((_VolumeTruncationServiceDataAgeInDaysByInsertDate != value))
				{
					SendPropertyChanging();
					_VolumeTruncationServiceDataAgeInDaysByInsertDate = value;
					SendPropertyChanged("VolumeTruncationServiceDataAgeInDaysByInsertDate");
				}
			}
		}
		
		private System.Nullable<int> _VolumeTruncationServiceDataAgeInDaysByStudyDate;

		/// Number of days after which data from image BLOB starting at ImageDataTruncationStartIndex and total length = ImageDataTruncationLength would be truncate
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeTruncationServiceDataAgeInDaysByStudyDate", DbType="Int")]
		public System.Nullable<int> VolumeTruncationServiceDataAgeInDaysByStudyDate
		{
			get
			{
				return _VolumeTruncationServiceDataAgeInDaysByStudyDate;
			}
			set
			{
				if ((_VolumeTruncationServiceDataAgeInDaysByStudyDate != value))
				{
					SendPropertyChanging();
					_VolumeTruncationServiceDataAgeInDaysByStudyDate = value;
					SendPropertyChanged("VolumeTruncationServiceDataAgeInDaysByStudyDate");
				}
			}
		}
		
		private System.Nullable<bool> _VolumeTruncationServiceAllowExpansion;

		/// expand decompressed image to full volume size
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeTruncationServiceAllowExpansion", DbType="Bit")]
		public System.Nullable<bool> VolumeTruncationServiceAllowExpansion
		{
			get
			{
				return _VolumeTruncationServiceAllowExpansion;
			}
			set
			{
				if ((_VolumeTruncationServiceAllowExpansion != value))
				{
					SendPropertyChanging();
					_VolumeTruncationServiceAllowExpansion = value;
					SendPropertyChanged("VolumeTruncationServiceAllowExpansion");
				}
			}
		}
		
		private string _PPBookAScanUrl;

		/// This is URL to the calendly page.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPBookAScanUrl", DbType="NVarChar(250)")]
		public string PPBookAScanUrl
		{
			get
			{
				return _PPBookAScanUrl;
			}
			set
			{
				if ((_PPBookAScanUrl != value))
				{
					SendPropertyChanging();
					_PPBookAScanUrl = value;
					SendPropertyChanged("PPBookAScanUrl");
				}
			}
		}
		
		private bool _RPEnabled;

		/// Enables or disables the Referring Physician Portal.Default value is False
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPEnabled", DbType="Bit NOT NULL")]
		public bool RPEnabled
		{
			get
			{
				return _RPEnabled;
			}
			set
			{
				if ((_RPEnabled != value))
				{
					SendPropertyChanging();
					_RPEnabled = value;
					SendPropertyChanged("RPEnabled");
				}
			}
		}
		
		private short _RPReferralMechanism;

		/// Referral mechanism can be a auto generated unique url or a custom domain for RP.Default value is 1 , 0 indicates custom url and 1 indicates no Domain
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPReferralMechanism", DbType="SmallInt NOT NULL")]
		public short RPReferralMechanism
		{
			get
			{
				return _RPReferralMechanism;
			}
			set
			{
				if ((_RPReferralMechanism != value))
				{
					SendPropertyChanging();
					_RPReferralMechanism = value;
					SendPropertyChanged("RPReferralMechanism");
				}
			}
		}
		
		private string _RPCustomDomain;

		
		/// Custom domain url for the referring portal - RPReferralMechanism should be configured as 0 to use this domain and the url will be rp.customdomain.com
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPCustomDomain", DbType="NVarChar(100)")]
		public string RPCustomDomain
		{
			get
			{
				return _RPCustomDomain;
			}
			set
			{
				if ((_RPCustomDomain != value))
				{
					SendPropertyChanging();
					_RPCustomDomain = value;
					SendPropertyChanged("RPCustomDomain");
				}
			}
		}
		
		private string _RPSupportEmail;

		/// Specific to Referring Portal.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPSupportEmail", DbType="NVarChar(250)")]
		public string RPSupportEmail
		{
			get
			{
				return _RPSupportEmail;
			}
			set
			{
				if ((_RPSupportEmail != value))
				{
					SendPropertyChanging();
					_RPSupportEmail = value;
					SendPropertyChanged("RPSupportEmail");
				}
			}
		}
		
		private string _RPSupportPhone;

		/// Specific to Referring Portal.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RPSupportPhone", DbType="NVarChar(100)")]
		public string RPSupportPhone
		{
			get
			{
				return _RPSupportPhone;
			}
			set
			{
				if ((_RPSupportPhone != value))
				{
					SendPropertyChanging();
					_RPSupportPhone = value;
					SendPropertyChanged("RPSupportPhone");
				}
			}
		}
		
		private short _PPAuthMechanism;

		/// Auth mechanism can be a PELMERIA+2FA or SMART or Root ID.Default value is 1 , 0 indicates RootID , 1 indicates Email + PIN and 2 indicates SMART
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPAuthMechanism", DbType="SmallInt NOT NULL")]
		public short PPAuthMechanism
		{
			get
			{
				return _PPAuthMechanism;
			}
			set
			{
				if ((_PPAuthMechanism != value))
				{
					SendPropertyChanging();
					_PPAuthMechanism = value;
					SendPropertyChanged("PPAuthMechanism");
				}
			}
		}
		
		private short _ElectronicSignatureType;
		
		/// Electronic signature type can be none , Uniserv enabled or PELMERIA enabled .Default value is 1 , 0 indicates none , 1 indicates Uniserv enabled and 2 indicates PELMERIA enabled
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectronicSignatureType", DbType="SmallInt NOT NULL")]
		public short ElectronicSignatureType
		{
			get
			{
				return _ElectronicSignatureType;
			}
			set
			{
				if ((_ElectronicSignatureType != value))
				{
					SendPropertyChanging();
					_ElectronicSignatureType = value;
					SendPropertyChanged("ElectronicSignatureType");
				}
			}
		}
		
		private string _UniservCustomerId;
		
		/// This is Uniserv's customer id for the Eletronic Verification - ElectronicSignatureType should be configured as 1 to use this customer id and the user will receive his Username via email
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniservCustomerId", DbType="NVarChar(50)")]
		public string UniservCustomerId
		{
			get
			{
				return _UniservCustomerId;
			}
			set
			{
				if ((_UniservCustomerId != value))
				{
					SendPropertyChanging();
					_UniservCustomerId = value;
					SendPropertyChanged("UniservCustomerId");
				}
			}
		}
		
		private string _UniservCustomerPassword;

		/// This is Uniserv's customer password for the Eletronic Verification - ElectronicSignatureType should be configured as 1 to use this password and the user will receive his Username via email
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniservCustomerPassword", DbType="NVarChar(50)")]
		public string UniservCustomerPassword
		{
			get
			{
				return _UniservCustomerPassword;
			}
			set
			{
				if ((_UniservCustomerPassword != value))
				{
					SendPropertyChanging();
					_UniservCustomerPassword = value;
					SendPropertyChanged("UniservCustomerPassword");
				}
			}
		}
		
		private string _UniservApplicationId;

		/// This is Uniserv's application id for the Eletronic Verification - ElectronicSignatureType should be configured as 1 to use this application id and the user will receive his Username via email
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniservApplicationId", DbType="NVarChar(50)")]
		public string UniservApplicationId
		{
			get
			{
				return _UniservApplicationId;
			}
			set
			{
				if ((_UniservApplicationId != value))
				{
					SendPropertyChanging();
					_UniservApplicationId = value;
					SendPropertyChanged("UniservApplicationId");
				}
			}
		}
		
		private short _PPPreregistration;

		/// Enables or disables the preregistration form to the patient.Default value is 0 which indicates the preregistration should be disabled
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPPreregistration", DbType="SmallInt NOT NULL")]
		public short PPPreregistration
		{
			get
			{
				return _PPPreregistration;
			}
			set
			{
				if ((_PPPreregistration != value))
				{
					SendPropertyChanging();
					_PPPreregistration = value;
					SendPropertyChanged("PPPreregistration");
				}
			}
		}
		
		private System.Nullable<bool> _EnableCriticalFinding;

		/// indicates that Critical Finding module is enabled for the Org
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableCriticalFinding", DbType="Bit")]
		public System.Nullable<bool> EnableCriticalFinding
		{
			get
			{
				return _EnableCriticalFinding;
			}
			set
			{
				if ((_EnableCriticalFinding != value))
				{
					SendPropertyChanging();
					_EnableCriticalFinding = value;
					SendPropertyChanged("EnableCriticalFinding");
				}
			}
		}
		
		private bool _PPEnableReportNotification;

		/// This enables SMS/email notificaiton 2 hours prior to the scan time for the RP portal and Patient Portal.Default value is False
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPEnableReportNotification", DbType="Bit NOT NULL")]
		public bool PPEnableReportNotification
		{
			get
			{
				return _PPEnableReportNotification;
			}
			set
			{
				if ((_PPEnableReportNotification != value))
				{
					SendPropertyChanging();
					_PPEnableReportNotification = value;
					SendPropertyChanged("PPEnableReportNotification");
				}
			}
		}
		
		private bool _PPEnableEmailReportNotification;

		/// This enables Email notificaiton 2 hours prior to the scan time for the RP portal and Patient Portal.Default value is False
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPEnableEmailReportNotification", DbType="Bit NOT NULL")]
		public bool PPEnableEmailReportNotification
		{
			get
			{
				return _PPEnableEmailReportNotification;
			}
			set
			{
				if ((_PPEnableEmailReportNotification != value))
				{
					SendPropertyChanging();
					_PPEnableEmailReportNotification = value;
					SendPropertyChanged("PPEnableEmailReportNotification");
				}
			}
		}
		
		private bool _PPEnableSMSReportNotification;

		/// This enables  SMS notificaiton 2 hours prior to the scan time for the RP portal and Patient Portal.Default value is False
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPEnableSMSReportNotification", DbType="Bit NOT NULL")]
		public bool PPEnableSMSReportNotification
		{
			get
			{
				return _PPEnableSMSReportNotification;
			}
			set
			{
				if ((_PPEnableSMSReportNotification != value))
				{
					SendPropertyChanging();
					_PPEnableSMSReportNotification = value;
					SendPropertyChanged("PPEnableSMSReportNotification");
				}
			}
		}
		
		private string _PELMERIAShareURL;

		/// Indicates the URL for investigation sharing.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PELMERIAShareURL", DbType="NVarChar(250)")]
		public string PELMERIAShareURL
		{
			get
			{
				return _PELMERIAShareURL;
			}
			set
			{
				if ((_PELMERIAShareURL != value))
				{
					SendPropertyChanging();
					_PELMERIAShareURL = value;
					SendPropertyChanged("PELMERIAShareURL");
				}
			}
		}
		
		private string _PPShareURL;

		/// Patient Portal - Indicates the URL for investigation sharing.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPShareURL", DbType="NVarChar(250)")]
		public string PPShareURL
		{
			get
			{
				return _PPShareURL;
			}
			set
			{
				if ((_PPShareURL != value))
				{
					SendPropertyChanging();
					_PPShareURL = value;
					SendPropertyChanged("PPShareURL");
				}
			}
		}
		
		private byte _PPLinkedAccountsSupport;

		/// Enables or disables the LinkedAccount functionality. Default value is 2 (patient must be authenticated to list linked accounts)
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPLinkedAccountsSupport", DbType="TinyInt NOT NULL")]
		public byte PPLinkedAccountsSupport
		{
			get
			{
				return _PPLinkedAccountsSupport;
			}
			set
			{
				if ((_PPLinkedAccountsSupport != value))
				{
					SendPropertyChanging();
					_PPLinkedAccountsSupport = value;
					SendPropertyChanged("PPLinkedAccountsSupport");
				}
			}
		}
		
		private System.Nullable<bool> _EnableBlindPeerReview;

		/// Enables Blind/Summary View PR functionality for the org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableBlindPeerReview", DbType="Bit")]
		public System.Nullable<bool> EnableBlindPeerReview
		{
			get
			{
				return _EnableBlindPeerReview;
			}
			set
			{
				if ((_EnableBlindPeerReview != value))
				{
					SendPropertyChanging();
					_EnableBlindPeerReview = value;
					SendPropertyChanged("EnableBlindPeerReview");
				}
			}
		}
		
		private bool _EnablePeerReview;

		/// Enables Peer Review functionality for the org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePeerReview", DbType="Bit NOT NULL")]
		public bool EnablePeerReview
		{
			get
			{
				return _EnablePeerReview;
			}
			set
			{
				if ((_EnablePeerReview != value))
				{
					SendPropertyChanging();
					_EnablePeerReview = value;
					SendPropertyChanged("EnablePeerReview");
				}
			}
		}
		
		private bool _EnableContracts;

		/// Enables Contracts functionality for the org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableContracts", DbType="Bit NOT NULL")]
		public bool EnableContracts
		{
			get
			{
				return _EnableContracts;
			}
			set
			{
				if ((_EnableContracts != value))
				{
					SendPropertyChanging();
					_EnableContracts = value;
					SendPropertyChanged("EnableContracts");
				}
			}
		}
		
		private bool _ContinuousAutoAllocation;

		/// To indicate whether we need admin to continuously auto-allocate with a period of
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContinuousAutoAllocation", DbType="Bit NOT NULL")]
		public bool ContinuousAutoAllocation
		{
			get
			{
				return _ContinuousAutoAllocation;
			}
			set
			{
				if ((_ContinuousAutoAllocation != value))
				{
					SendPropertyChanging();
					_ContinuousAutoAllocation = value;
					SendPropertyChanged("ContinuousAutoAllocation");
				}
			}
		}
		
		private System.Nullable<int> _ContinuousAutoAllocationBufferMins;

		/// if "ContinuousAutoAllocation" is on, add the number of minutes to start time to accommodate time taken for admin to preload and open the study.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContinuousAutoAllocationBufferMins", DbType="Int")]
		public System.Nullable<int> ContinuousAutoAllocationBufferMins
		{
			get
			{
				return _ContinuousAutoAllocationBufferMins;
			}
			set
			{
				if ((_ContinuousAutoAllocationBufferMins != value))
				{
					SendPropertyChanging();
					_ContinuousAutoAllocationBufferMins = value;
					SendPropertyChanged("ContinuousAutoAllocationBufferMins");
				}
			}
		}
		
		private string _AdvantisCurationToolUrl;

		/// To indicate Url of Advantis research tool
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvantisCurationToolUrl", DbType="VarChar(250)")]
		public string AdvantisCurationToolUrl
		{
			get
			{
				return _AdvantisCurationToolUrl;
			}
			set
			{
				if ((_AdvantisCurationToolUrl != value))
				{
					SendPropertyChanging();
					_AdvantisCurationToolUrl = value;
					SendPropertyChanged("AdvantisCurationToolUrl");
				}
			}
		}
		
		private string _QuibimAnnotationToolUrl;

		/// To indicate Url of QUIBIM research tool
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuibimAnnotationToolUrl", DbType="VarChar(250)")]
		public string QuibimAnnotationToolUrl
		{
			get
			{
				return _QuibimAnnotationToolUrl;
			}
			set
			{
				if ((_QuibimAnnotationToolUrl != value))
				{
					SendPropertyChanging();
					_QuibimAnnotationToolUrl = value;
					SendPropertyChanged("QuibimAnnotationToolUrl");
				}
			}
		}
		
		private bool _AdvantisIsSeriesRequired;

		/// Whether series selection is required to launch advantis tool
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvantisIsSeriesRequired", DbType="Bit NOT NULL")]
		public bool AdvantisIsSeriesRequired
		{
			get
			{
				return _AdvantisIsSeriesRequired;
			}
			set
			{
				if ((_AdvantisIsSeriesRequired != value))
				{
					SendPropertyChanging();
					_AdvantisIsSeriesRequired = value;
					SendPropertyChanged("AdvantisIsSeriesRequired");
				}
			}
		}
		
		private bool _QuibimIsSeriesRequired;

		/// Whether series selection is required to launch quibim tool
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuibimIsSeriesRequired", DbType="Bit NOT NULL")]
		public bool QuibimIsSeriesRequired
		{
			get
			{
				return _QuibimIsSeriesRequired;
			}
			set
			{
				if ((_QuibimIsSeriesRequired != value))
				{
					SendPropertyChanging();
					_QuibimIsSeriesRequired = value;
					SendPropertyChanged("QuibimIsSeriesRequired");
				}
			}
		}
		
		private bool _SeparateMPIPerInstitution;

		/// To indicate if a separate MPI should be used for different combinations of institutions
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeparateMPIPerInstitution", DbType="Bit NOT NULL")]
		public bool SeparateMPIPerInstitution
		{
			get
			{
				return _SeparateMPIPerInstitution;
			}
			set
			{
				if ((_SeparateMPIPerInstitution != value))
				{
					SendPropertyChanging();
					_SeparateMPIPerInstitution = value;
					SendPropertyChanged("SeparateMPIPerInstitution");
				}
			}
		}
		
		private System.Nullable<bool> _GEAWIntegrationUseUserAuth;

		/// Enables User based AW login as against System user
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEAWIntegrationUseUserAuth", DbType="Bit")]
		public System.Nullable<bool> GEAWIntegrationUseUserAuth
		{
			get
			{
				return _GEAWIntegrationUseUserAuth;
			}
			set
			{
				if ((_GEAWIntegrationUseUserAuth != value))
				{
					SendPropertyChanging();
					_GEAWIntegrationUseUserAuth = value;
					SendPropertyChanged("GEAWIntegrationUseUserAuth");
				}
			}
		}
		
		private System.Nullable<float> _GridPriorRetrieveOldestYears;

		/// Delete studies - the period of time to look back from the currently assigned study
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GridPriorRetrieveOldestYears", DbType="Real")]
		public System.Nullable<float> GridPriorRetrieveOldestYears
		{
			get
			{
				return _GridPriorRetrieveOldestYears;
			}
			set
			{
				if ((_GridPriorRetrieveOldestYears != value))
				{
					SendPropertyChanging();
					_GridPriorRetrieveOldestYears = value;
					SendPropertyChanged("GridPriorRetrieveOldestYears");
				}
			}
		}
		
		private string _GridPriorRetrieveExcludedModalities;

		/// Delete studies - Modalities to exclude from the prior study technology, used instead of all modalities
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GridPriorRetrieveExcludedModalities", DbType="VarChar(MAX)")]
		public string GridPriorRetrieveExcludedModalities
		{
			get
			{
				return _GridPriorRetrieveExcludedModalities;
			}
			set
			{
				if ((_GridPriorRetrieveExcludedModalities != value))
				{
					SendPropertyChanging();
					_GridPriorRetrieveExcludedModalities = value;
					SendPropertyChanged("GridPriorRetrieveExcludedModalities");
				}
			}
		}
		
		private bool _EnableStudyQuarantine;

		/// Enables the study quarantine process.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableStudyQuarantine", DbType="Bit NOT NULL")]
		public bool EnableStudyQuarantine
		{
			get
			{
				return _EnableStudyQuarantine;
			}
			set
			{
				if ((_EnableStudyQuarantine != value))
				{
					SendPropertyChanging();
					_EnableStudyQuarantine = value;
					SendPropertyChanged("EnableStudyQuarantine");
				}
			}
		}

		private short _PACSSortingOrder;

		
		/// PACS sorting order for series thumbnail & viewer hanging protocol. 0: Default, 1: Order By Series Number, 2: Order By Series Description
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PACSSortingOrder", DbType="SmallInt NOT NULL")]
		public short PACSSortingOrder
		{
			get
			{
				return _PACSSortingOrder;
			}
			set
			{
				if ((_PACSSortingOrder != value))
				{
					SendPropertyChanging();
					_PACSSortingOrder = value;
					SendPropertyChanged("PACSSortingOrder");
				}
			}
		}
		
		private string _GalmeRenMoveStudiesReportUrl;

		/// GalmeRen Tool move studies report base URL
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GalmeRenMoveStudiesReportUrl", DbType="VarChar(250)")]
		public string GalmeRenMoveStudiesReportUrl
		{
			get
			{
				return _GalmeRenMoveStudiesReportUrl;
			}
			set
			{
				if ((_GalmeRenMoveStudiesReportUrl != value))
				{
					SendPropertyChanging();
					_GalmeRenMoveStudiesReportUrl = value;
					SendPropertyChanged("GalmeRenMoveStudiesReportUrl");
				}
			}
		}
		
		private bool _GalmeRenToolEnabled;

		/// Enable GalmeRen Tool in celliere report
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GalmeRenToolEnabled", DbType="Bit NOT NULL")]
		public bool GalmeRenToolEnabled
		{
			get
			{
				return _GalmeRenToolEnabled;
			}
			set
			{
				if ((_GalmeRenToolEnabled != value))
				{
					SendPropertyChanging();
					_GalmeRenToolEnabled = value;
					SendPropertyChanged("GalmeRenToolEnabled");
				}
			}
		}
		
		private System.Nullable<bool> _EnableSecondOpinion;

		/// entire Second Opinion process should be turned on/off
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableSecondOpinion", DbType="Bit")]
		public System.Nullable<bool> EnableSecondOpinion
		{
			get
			{
				return _EnableSecondOpinion;
			}
			set
			{
				if ((_EnableSecondOpinion != value))
				{
					SendPropertyChanging();
					_EnableSecondOpinion = value;
					SendPropertyChanged("EnableSecondOpinion");
				}
			}
		}
		
		private System.Nullable<bool> _EnableExternalPriors;

		/// External priors from different organisation can be assigned to a different institution that has subscribed to this option.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableExternalPriors", DbType="Bit")]
		public System.Nullable<bool> EnableExternalPriors
		{
			get
			{
				return _EnableExternalPriors;
			}
			set
			{
				if ((_EnableExternalPriors != value))
				{
					SendPropertyChanging();
					_EnableExternalPriors = value;
					SendPropertyChanged("EnableExternalPriors");
				}
			}
		}
		
		private string _CVI42IntegrationConfig;

		
		/// Settings for the CVI42 integration with PELMERIA. NULL if CVI42 integration is not configured for this org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CVI42IntegrationConfig", DbType="NVarChar(MAX)")]
		public string CVI42IntegrationConfig
		{
			get
			{
				return _CVI42IntegrationConfig;
			}
			set
			{
				if ((_CVI42IntegrationConfig != value))
				{
					SendPropertyChanging();
					_CVI42IntegrationConfig = value;
					SendPropertyChanged("CVI42IntegrationConfig");
				}
			}
		}
		
		private bool _EnableRISOutgoingHL7;

		
		/// Enables or disables the preference to send HL7 outgoing messages to RIS.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableRISOutgoingHL7", DbType="Bit NOT NULL")]
		public bool EnableRISOutgoingHL7
		{
			get
			{
				return _EnableRISOutgoingHL7;
			}
			set
			{
				if ((_EnableRISOutgoingHL7 != value))
				{
					SendPropertyChanging();
					_EnableRISOutgoingHL7 = value;
					SendPropertyChanged("EnableRISOutgoingHL7");
				}
			}
		}
		
		private System.Nullable<bool> _ShowAudit;

		/// To indicate whether admin can view user login/logout report
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAudit", DbType="Bit")]
		public System.Nullable<bool> ShowAudit
		{
			get
			{
				return _ShowAudit;
			}
			set
			{
				if ((_ShowAudit != value))
				{
					SendPropertyChanging();
					_ShowAudit = value;
					SendPropertyChanged("ShowAudit");
				}
			}
		}
		
		private bool _EnablePersistentReports;

		/// Enables persistent reports. Once a report is finalise, the PELMERIA report module won't update anymore the report in PELMERIA's DB.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePersistentReports", DbType="Bit NOT NULL")]
		public bool EnablePersistentReports
		{
			get
			{
				return _EnablePersistentReports;
			}
			set
			{
				if ((_EnablePersistentReports != value))
				{
					SendPropertyChanging();
					_EnablePersistentReports = value;
					SendPropertyChanged("EnablePersistentReports");
				}
			}
		}
		
		private string _ContextFlowIntegrationConfig;

		
		/// JSON string that holds the configuration of the integration with ContextFlow. NULL if not being used.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextFlowIntegrationConfig", DbType="NVarChar(MAX)")]
		public string ContextFlowIntegrationConfig
		{
			get
			{
				return _ContextFlowIntegrationConfig;
			}
			set
			{
				if ((_ContextFlowIntegrationConfig != value))
				{
					SendPropertyChanging();
					_ContextFlowIntegrationConfig = value;
					SendPropertyChanged("ContextFlowIntegrationConfig");
				}
			}
		}
		
		private string _ContextFlowIntegrationOrgInfo;

		
		/// JSON string. Information about the ContextFlow org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextFlowIntegrationOrgInfo", DbType="NVarChar(4000)")]
		public string ContextFlowIntegrationOrgInfo
		{
			get
			{
				return _ContextFlowIntegrationOrgInfo;
			}
			set
			{
				if ((_ContextFlowIntegrationOrgInfo != value))
				{
					SendPropertyChanging();
					_ContextFlowIntegrationOrgInfo = value;
					SendPropertyChanged("ContextFlowIntegrationOrgInfo");
				}
			}
		}
		
		private string _TeraReconIntegrationConfig;

		
		/// JSON string that holds the configuration of the integration with TeraRecon. NULL if not being used.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeraReconIntegrationConfig", DbType="NVarChar(MAX)")]
		public string TeraReconIntegrationConfig
		{
			get
			{
				return _TeraReconIntegrationConfig;
			}
			set
			{
				if ((_TeraReconIntegrationConfig != value))
				{
					SendPropertyChanging();
					_TeraReconIntegrationConfig = value;
					SendPropertyChanged("TeraReconIntegrationConfig");
				}
			}
		}
		
		private string _TeraReconIntegrationOrgInfo;

		
		/// JSON string. Information about the TeraRecon org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeraReconIntegrationOrgInfo", DbType="NVarChar(4000)")]
		public string TeraReconIntegrationOrgInfo
		{
			get
			{
				return _TeraReconIntegrationOrgInfo;
			}
			set
			{
				if ((_TeraReconIntegrationOrgInfo != value))
				{
					SendPropertyChanging();
					_TeraReconIntegrationOrgInfo = value;
					SendPropertyChanged("TeraReconIntegrationOrgInfo");
				}
			}
		}
		
		private System.Nullable<bool> _EnableReportUpload;

		/// To indicate if new "external report upload" can be imported manually or via QR & also to flag old reports as final reports instead of documents to be changed to synthetic reports
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableReportUpload", DbType="Bit")]
		public System.Nullable<bool> EnableReportUpload
		{
			get
			{
				return _EnableReportUpload;
			}
			set
			{
				if ((_EnableReportUpload != value))
				{
					SendPropertyChanging();
					_EnableReportUpload = value;
					SendPropertyChanged("EnableReportUpload");
				}
			}
		}
		
		private string _AugnitoOrgToken;

		
		/// This is PELMERIA's OrgId for the Augnito NLP integration.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoOrgToken", DbType="VarChar(150)")]
		public string AugnitoOrgToken
		{
			get
			{
				return _AugnitoOrgToken;
			}
			set
			{
				if ((_AugnitoOrgToken != value))
				{
					SendPropertyChanging();
					_AugnitoOrgToken = value;
					SendPropertyChanged("AugnitoOrgToken");
				}
			}
		}
		
		private string _AugnitoAccessKey;

		
		/// This is the AccessKey that we need to provide to the Augnito NLP endpoint.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoAccessKey", DbType="VarChar(150)")]
		public string AugnitoAccessKey
		{
			get
			{
				return _AugnitoAccessKey;
			}
			set
			{
				if ((_AugnitoAccessKey != value))
				{
					SendPropertyChanging();
					_AugnitoAccessKey = value;
					SendPropertyChanged("AugnitoAccessKey");
				}
			}
		}
		
		private string _AugnitoDomain;

		
		/// This is the Augnito NLP domain for this organization.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AugnitoDomain", DbType="VarChar(256)")]
		public string AugnitoDomain
		{
			get
			{
				return _AugnitoDomain;
			}
			set
			{
				if ((_AugnitoDomain != value))
				{
					SendPropertyChanging();
					_AugnitoDomain = value;
					SendPropertyChanged("AugnitoDomain");
				}
			}
		}
		
		private bool _EnablePreventDoubleReporting;
		
		/// Enables Anti-double Reporting
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnablePreventDoubleReporting", DbType="Bit NOT NULL")]
		public bool EnablePreventDoubleReporting
		{
			get
			{
				return _EnablePreventDoubleReporting;
			}
			set
			{
				if ((_EnablePreventDoubleReporting != value))
				{
					SendPropertyChanging();
					_EnablePreventDoubleReporting = value;
					SendPropertyChanged("EnablePreventDoubleReporting");
				}
			}
		}
		
		private bool _EnableQualityConcern;

		/// Enables flagging studies
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableQualityConcern", DbType="Bit NOT NULL")]
		public bool EnableQualityConcern
		{
			get
			{
				return _EnableQualityConcern;
			}
			set
			{
				if ((_EnableQualityConcern != value))
				{
					SendPropertyChanging();
					_EnableQualityConcern = value;
					SendPropertyChanged("EnableQualityConcern");
				}
			}
		}
		
		private string _MPColumnDescriptors;

		/// column configurations of the mp grid
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MPColumnDescriptors", DbType="NVarChar(MAX)")]
		public string MPColumnDescriptors
		{
			get
			{
				return _MPColumnDescriptors;
			}
			set
			{
				if ((_MPColumnDescriptors != value))
				{
					SendPropertyChanging();
					_MPColumnDescriptors = value;
					SendPropertyChanged("MPColumnDescriptors");
				}
			}
		}
		
		private System.Nullable<int> _MFAMode;

		/// Indicates the organization level configuration for the 2-Factor Authentication functionality. Valid values are  0 to disable multi-factor authentication, 1  for TOTP only, 2  to send a hardcoded code as the third factor, 3  for client certificates as the third factor.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MFAMode", DbType="Int")]
		public System.Nullable<int> MFAMode
		{
			get
			{
				return _MFAMode;
			}
			set
			{
				if ((_MFAMode != value))
				{
					SendPropertyChanging();
					_MFAMode = value;
					SendPropertyChanged("MFAMode");
				}
			}
		}
		
		private System.Nullable<int> _MFAReAuthDays;

		
		/// options are null(never), 0 (everytime), >0(X days re-auth)
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MFAReAuthDays", DbType="Int")]
		public System.Nullable<int> MFAReAuthDays
		{
			get
			{
				return _MFAReAuthDays;
			}
			set
			{
				if ((_MFAReAuthDays != value))
				{
					SendPropertyChanging();
					_MFAReAuthDays = value;
					SendPropertyChanged("MFAReAuthDays");
				}
			}
		}
		
		private System.Nullable<bool> _EnableFingerPrinting;

		/// Turn on/off user fingerprinting feature for all groups inside of PELMERIA
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableFingerPrinting", DbType="Bit")]
		public System.Nullable<bool> EnableFingerPrinting
		{
			get
			{
				return _EnableFingerPrinting;
			}
			set
			{
				if ((_EnableFingerPrinting != value))
				{
					SendPropertyChanging();
					_EnableFingerPrinting = value;
					SendPropertyChanged("EnableFingerPrinting");
				}
			}
		}
		
		private string _ATNASyslogConnection;

		
		/// Type of the syslog receiving end. Can be one off 'udp', 'tcp', 'tcpssl' (TCP with TLS encryption).
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATNASyslogConnection", DbType="NVarChar(MAX)")]
		public string ATNASyslogConnection
		{
			get
			{
				return _ATNASyslogConnection;
			}
			set
			{
				if ((_ATNASyslogConnection != value))
				{
					SendPropertyChanging();
					_ATNASyslogConnection = value;
					SendPropertyChanged("ATNASyslogConnection");
				}
			}
		}
		
		private System.Nullable<bool> _ATNASyslogEnabled;

		
		/// Turn on/off ATNA (Audit Logging) with ATNA (servcies/publish/atna:setconfig)
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATNASyslogEnabled", DbType="Bit")]
		public System.Nullable<bool> ATNASyslogEnabled
		{
			get
			{
				return _ATNASyslogEnabled;
			}
			set
			{
				if ((_ATNASyslogEnabled != value))
				{
					SendPropertyChanging();
					_ATNASyslogEnabled = value;
					SendPropertyChanged("ATNASyslogEnabled");
				}
			}
		}
		
		private bool _EnableLiveSupport;

		
		/// This is LikedIn Tab of Patient Dashboard
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableLiveSupport", DbType="Bit NOT NULL")]
		public bool EnableLiveSupport
		{
			get
			{
				return _EnableLiveSupport;
			}
			set
			{
				if ((_EnableLiveSupport != value))
				{
					SendPropertyChanging();
					_EnableLiveSupport = value;
					SendPropertyChanged("EnableLiveSupport");
				}
			}
		}
		
		private System.Nullable<short> _NewStudyRefreshInterval;

		/// Worklist refresh interval (in ms) for new studies, 0 to switch off
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewStudyRefreshInterval", DbType="SmallInt")]
		public System.Nullable<short> NewStudyRefreshInterval
		{
			get
			{
				return _NewStudyRefreshInterval;
			}
			set
			{
				if ((_NewStudyRefreshInterval != value))
				{
					SendPropertyChanging();
					_NewStudyRefreshInterval = value;
					SendPropertyChanged("NewStudyRefreshInterval");
				}
			}
		}
		
		private System.Nullable<short> _GeneralAutoDeleteDays;

		
		/// Days of study automatically deleted
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralAutoDeleteDays", DbType="SmallInt")]
		public System.Nullable<short> GeneralAutoDeleteDays
		{
			get
			{
				return _GeneralAutoDeleteDays;
			}
			set
			{
				if ((_GeneralAutoDeleteDays != value))
				{
					SendPropertyChanging();
					_GeneralAutoDeleteDays = value;
					SendPropertyChanged("GeneralAutoDeleteDays");
				}
			}
		}
		
		private bool _EnableVersionedFinalReports;

		/// Allows updating finalised reports.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableVersionedFinalReports", DbType="Bit NOT NULL")]
		public bool EnableVersionedFinalReports
		{
			get
			{
				return _EnableVersionedFinalReports;
			}
			set
			{
				if ((_EnableVersionedFinalReports != value))
				{
					SendPropertyChanging();
					_EnableVersionedFinalReports = value;
					SendPropertyChanged("EnableVersionedFinalReports");
				}
			}
		}
		
		private bool _EnableDICOMAutoAllocation;

		/// "Infuses files being imported from a folder and fed into PELMERIA via C# with User Tags."
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableDICOMAutoAllocation", DbType="Bit NOT NULL")]
		public bool EnableDICOMAutoAllocation
		{
			get
			{
				return _EnableDICOMAutoAllocation;
			}
			set
			{
				if ((_EnableDICOMAutoAllocation != value))
				{
					SendPropertyChanging();
					_EnableDICOMAutoAllocation = value;
					SendPropertyChanged("EnableDICOMAutoAllocation");
				}
			}
		}
		
		private string _VoisisAPIEndPoint;

		/// This URL is defined at an org level to actually open up the Voicis API
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoisisAPIEndPoint", DbType="VarChar(256)")]
		public string VoisisAPIEndPoint
		{
			get
			{
				return _VoisisAPIEndPoint;
			}
			set
			{
				if ((_VoisisAPIEndPoint != value))
				{
					SendPropertyChanging();
					_VoisisAPIEndPoint = value;
					SendPropertyChanged("VoisisAPIEndPoint");
				}
			}
		}
		
		private string _VoisisVocab;

		/// This is the Voisis API vocab specific for each org / site
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoisisVocab", DbType="VarChar(36)")]
		public string VoisisVocab
		{
			get
			{
				return _VoisisVocab;
			}
			set
			{
				if ((_VoisisVocab != value))
				{
					SendPropertyChanging();
					_VoisisVocab = value;
					SendPropertyChanged("VoisisVocab");
				}
			}
		}
		
		private System.Nullable<bool> _EnableTruncatedVolumeDBStorage;

		/// per org storage image reduction
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableTruncatedVolumeDBStorage", DbType="Bit")]
		public System.Nullable<bool> EnableTruncatedVolumeDBStorage
		{
			get
			{
				return _EnableTruncatedVolumeDBStorage;
			}
			set
			{
				if ((_EnableTruncatedVolumeDBStorage != value))
				{
					SendPropertyChanging();
					_EnableTruncatedVolumeDBStorage = value;
					SendPropertyChanged("EnableTruncatedVolumeDBStorage");
				}
			}
		}
		
		private bool _EnableGatewayLogs;

		/// Enables logging for gateway activity in the NGINX logging subdirectory used for the Monitoring Service. For example logging of failed transcoding attemptes.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableGatewayLogs", DbType="Bit NOT NULL")]
		public bool EnableGatewayLogs
		{
			get
			{
				return _EnableGatewayLogs;
			}
			set
			{
				if ((_EnableGatewayLogs != value))
				{
					SendPropertyChanging();
					_EnableGatewayLogs = value;
					SendPropertyChanged("EnableGatewayLogs");
				}
			}
		}
		
		private System.Nullable<bool> _MatchMultiplePostProcessingRules;

		/// If a study matches criteria for multiple post-processing rules should the processing be kicked off for all matches or the first match
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatchMultiplePostProcessingRules", DbType="Bit")]
		public System.Nullable<bool> MatchMultiplePostProcessingRules
		{
			get
			{
				return _MatchMultiplePostProcessingRules;
			}
			set
			{
				if ((_MatchMultiplePostProcessingRules != value))
				{
					SendPropertyChanging();
					_MatchMultiplePostProcessingRules = value;
					SendPropertyChanged("MatchMultiplePostProcessingRules");
				}
			}
		}
		
		private string _AnonymiseTags;

		
		/// This value should contain a list of tags e.g., 0008, 0012 (Each tag is separated by a comma)
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnonymiseTags", DbType="NVarChar(MAX)")]
		public string AnonymiseTags
		{
			get
			{
				return _AnonymiseTags;
			}
			set
			{
				if ((_AnonymiseTags != value))
				{
					SendPropertyChanging();
					_AnonymiseTags = value;
					SendPropertyChanged("AnonymiseTags");
				}
			}
		}
		
		private System.Nullable<bool> _ViewerAutoRestore;

		/// Automatic restore of users viewer last known state
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerAutoRestore", DbType="Bit")]
		public System.Nullable<bool> ViewerAutoRestore
		{
			get
			{
				return _ViewerAutoRestore;
			}
			set
			{
				if ((_ViewerAutoRestore != value))
				{
					SendPropertyChanging();
					_ViewerAutoRestore = value;
					SendPropertyChanged("ViewerAutoRestore");
				}
			}
		}
		
		private System.Nullable<bool> _GEAWIntegrationUseWebLaunch;

		/// Enables processing state retrieval from the Web Launch type AW session
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEAWIntegrationUseWebLaunch", DbType="Bit")]
		public System.Nullable<bool> GEAWIntegrationUseWebLaunch
		{
			get
			{
				return _GEAWIntegrationUseWebLaunch;
			}
			set
			{
				if ((_GEAWIntegrationUseWebLaunch != value))
				{
					SendPropertyChanging();
					_GEAWIntegrationUseWebLaunch = value;
					SendPropertyChanged("GEAWIntegrationUseWebLaunch");
				}
			}
		}
		
		private System.Nullable<int> _ViewerStateExpiryHours;

		/// Hours of Viewer state expiration
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewerStateExpiryHours", DbType="Int")]
		public System.Nullable<int> ViewerStateExpiryHours
		{
			get
			{
				return _ViewerStateExpiryHours;
			}
			set
			{
				if ((_ViewerStateExpiryHours != value))
				{
					SendPropertyChanging();
					_ViewerStateExpiryHours = value;
					SendPropertyChanged("ViewerStateExpiryHours");
				}
			}
		}
		
		private bool _SeparateMPIPerIssuerOfPatientID;

		/// To indicate if a separate MPI should be used for different Issuers of the Patient ID
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeparateMPIPerIssuerOfPatientID", DbType="Bit NOT NULL")]
		public bool SeparateMPIPerIssuerOfPatientID
		{
			get
			{
				return _SeparateMPIPerIssuerOfPatientID;
			}
			set
			{
				if ((_SeparateMPIPerIssuerOfPatientID != value))
				{
					SendPropertyChanging();
					_SeparateMPIPerIssuerOfPatientID = value;
					SendPropertyChanged("SeparateMPIPerIssuerOfPatientID");
				}
			}
		}
		
		private string _PatientAppointmentConstraintsJSON;

		/// Used for an LQR - to confine dates of patient appointments into a number of "weeks in advance" - storing in an org setting.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientAppointmentConstraintsJSON", DbType="NVarChar(Max)")]
		public string PatientAppointmentConstraintsJSON
		{
			get
			{
				return _PatientAppointmentConstraintsJSON;
			}
			set
			{
				if ((_PatientAppointmentConstraintsJSON != value))
				{
					SendPropertyChanging();
					_PatientAppointmentConstraintsJSON = value;
					SendPropertyChanged("PatientAppointmentConstraintsJSON");
				}
			}
		}
		
		private System.Nullable<bool> _DisableQRMergeDefault;

		/// Enable or not merged report sections by default.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableQRMergeDefault", DbType="Bit")]
		public System.Nullable<bool> DisableQRMergeDefault
		{
			get
			{
				return _DisableQRMergeDefault;
			}
			set
			{
				if ((_DisableQRMergeDefault != value))
				{
					SendPropertyChanging();
					_DisableQRMergeDefault = value;
					SendPropertyChanged("DisableQRMergeDefault");
				}
			}
		}
		
		private System.Nullable<bool> _DisableSaveEmbeddedViewerState;

		/// Enable or not save image manipulations inside of reports.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisableSaveEmbeddedViewerState", DbType="Bit")]
		public System.Nullable<bool> DisableSaveEmbeddedViewerState
		{
			get
			{
				return _DisableSaveEmbeddedViewerState;
			}
			set
			{
				if ((_DisableSaveEmbeddedViewerState != value))
				{
					SendPropertyChanging();
					_DisableSaveEmbeddedViewerState = value;
					SendPropertyChanged("DisableSaveEmbeddedViewerState");
				}
			}
		}
		
		private System.Nullable<bool> _RefreshWebGL;

		/// Enable or not reference- hosted javascript. Reuploads the webgl dependencies.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshWebGL", DbType="Bit")]
		public System.Nullable<bool> RefreshWebGL
		{
			get
			{
				return _RefreshWebGL;
			}
			set
			{
				if ((_RefreshWebGL != value))
				{
					SendPropertyChanging();
					_RefreshWebGL = value;
					SendPropertyChanged("RefreshWebGL");
				}
			}
		}
		
		private System.Nullable<int> _MaxStudyShareExpiration;

		/// Number of hours for the study share expiry
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxStudyShareExpiration", DbType="Int")]
		public System.Nullable<int> MaxStudyShareExpiration
		{
			get
			{
				return _MaxStudyShareExpiration;
			}
			set
			{
				if ((_MaxStudyShareExpiration != value))
				{
					SendPropertyChanging();
					_MaxStudyShareExpiration = value;
					SendPropertyChanged("MaxStudyShareExpiration");
				}
			}
		}
		
		private bool _EnableStorageTierManagement;

		/// Enable or not global mp sync for remote relinking - Org preference for remote MP linking.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableStorageTierManagement", DbType="Bit NOT NULL")]
		public bool EnableStorageTierManagement
		{
			get
			{
				return _EnableStorageTierManagement;
			}
			set
			{
				if ((_EnableStorageTierManagement != value))
				{
					SendPropertyChanging();
					_EnableStorageTierManagement = value;
					SendPropertyChanged("EnableStorageTierManagement");
				}
			}
		}

		private bool _CombinedReportIncludeCoverPage;

		
		/// Enable or not including cover page in combined reports.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinedReportIncludeCoverPage", DbType="Bit NOT NULL")]
		public bool CombinedReportIncludeCoverPage
		{
			get
			{
				return _CombinedReportIncludeCoverPage;
			}
			set
			{
				if ((_CombinedReportIncludeCoverPage != value))
				{
					SendPropertyChanging();
					_CombinedReportIncludeCoverPage = value;
					SendPropertyChanged("CombinedReportIncludeCoverPage");
				}
			}
		}
		
		private bool _CombinedReportNewestFirst;

		/// Enable or not prioritizing the most recent reports in combined reports.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombinedReportNewestFirst", DbType="Bit NOT NULL")]
		public bool CombinedReportNewestFirst
		{
			get
			{
				return _CombinedReportNewestFirst;
			}
			set
			{
				if ((_CombinedReportNewestFirst != value))
				{
					SendPropertyChanging();
					_CombinedReportNewestFirst = value;
					SendPropertyChanged("CombinedReportNewestFirst");
				}
			}
		}
		
		private short _PPBookAScanType;

		/// Patient Portal - Enable the Book a Scan feature type. 0: use Calendly embedded inside PELMERIA's Patient Portal. 1: Direct the user to Calendly with GET parameters. 2: Use the (upcoming) module.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPBookAScanType", DbType="SmallInt NOT NULL")]
		public short PPBookAScanType
		{
			get
			{
				return _PPBookAScanType;
			}
			set
			{
				if ((_PPBookAScanType != value))
				{
					SendPropertyChanging();
					_PPBookAScanType = value;
					SendPropertyChanged("PPBookAScanType");
				}
			}
		}
		
		private string _ConcordFaxUsername;
		
		/// This is Concord Fax username for the Fax Integeration - if left null, the integeration will be disabled
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConcordFaxUsername", DbType="NVarChar(100)")]
		public string ConcordFaxUsername
		{
			get
			{
				return _ConcordFaxUsername;
			}
			set
			{
				if ((_ConcordFaxUsername != value))
				{
					SendPropertyChanging();
					_ConcordFaxUsername = value;
					SendPropertyChanged("ConcordFaxUsername");
				}
			}
		}
		
		private string _ConcordFaxPassword;

		
		/// This is Concord Fax password for the Fax Integeration - if left null, the integeration will be disabled
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConcordFaxPassword", DbType="NVarChar(100)")]
		public string ConcordFaxPassword
		{
			get
			{
				return _ConcordFaxPassword;
			}
			set
			{
				if ((_ConcordFaxPassword != value))
				{
					SendPropertyChanging();
					_ConcordFaxPassword = value;
					SendPropertyChanged("ConcordFaxPassword");
				}
			}
		}
		
		private string _ConcordFaxAPIServiceUserId;
		
		/// This is the Concord API Service UserId
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConcordFaxAPIServiceUserId", DbType="NVarChar(100)")]
		public string ConcordFaxAPIServiceUserId
		{
			get
			{
				return _ConcordFaxAPIServiceUserId;
			}
			set
			{
				if ((_ConcordFaxAPIServiceUserId != value))
				{
					SendPropertyChanging();
					_ConcordFaxAPIServiceUserId = value;
					SendPropertyChanged("ConcordFaxAPIServiceUserId");
				}
			}
		}
		
		private string _StudyStatusHL7TemplateName;
		
		/// This is added to support the change from "DFT" to "ORU" HL7 message for StudyStatus (e.g., invalidation, temp-unavailable). "DFT" will be the default. and will be supported.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyStatusHL7TemplateName", DbType="VarChar(256)")]
		public string StudyStatusHL7TemplateName
		{
			get
			{
				return _StudyStatusHL7TemplateName;
			}
			set
			{
				if ((_StudyStatusHL7TemplateName != value))
				{
					SendPropertyChanging();
					_StudyStatusHL7TemplateName = value;
					SendPropertyChanged("StudyStatusHL7TemplateName");
				}
			}
		}
		
		private string _BRayZIntegrationOrgInfo;

		
		/// JSON string. Information about the BRayZ org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BRayZIntegrationOrgInfo", DbType="NVarChar(4000)")]
		public string BRayZIntegrationOrgInfo
		{
			get
			{
				return _BRayZIntegrationOrgInfo;
			}
			set
			{
				if ((_BRayZIntegrationOrgInfo != value))
				{
					SendPropertyChanging();
					_BRayZIntegrationOrgInfo = value;
					SendPropertyChanged("BRayZIntegrationOrgInfo");
				}
			}
		}

		private bool _MedicalRegistrationNumberRequired;

		
		/// indicates that MedicalRegistrationNumber is required for sending PELMERIA HL7
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedicalRegistrationNumberRequired", DbType="Bit NOT NULL")]
		public bool MedicalRegistrationNumberRequired
		{
			get
			{
				return _MedicalRegistrationNumberRequired;
			}
			set
			{
				if ((_MedicalRegistrationNumberRequired != value))
				{
					SendPropertyChanging();
					_MedicalRegistrationNumberRequired = value;
					SendPropertyChanged("MedicalRegistrationNumberRequired");
				}
			}
		}
		
		private string _PathToCDViewer;

		/// This is the file path of a CD Viewer Javascript.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathToCDViewer", DbType="NVarChar(MAX)")]
		public string PathToCDViewer
		{
			get
			{
				return _PathToCDViewer;
			}
			set
			{
				if ((_PathToCDViewer != value))
				{
					SendPropertyChanging();
					_PathToCDViewer = value;
					SendPropertyChanged("PathToCDViewer");
				}
			}
		}
		
		private string _HPIgnoredModalities;

		
		/// Ignore these modalities for Hanging Protocols.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HPIgnoredModalities", DbType="NVarChar(MAX)")]
		public string HPIgnoredModalities
		{
			get
			{
				return _HPIgnoredModalities;
			}
			set
			{
				if ((_HPIgnoredModalities != value))
				{
					SendPropertyChanging();
					_HPIgnoredModalities = value;
					SendPropertyChanged("HPIgnoredModalities");
				}
			}
		}
		
		private string _AI4MedIntegrationConfig;

		
		/// JSON string that holds the configuration of the integration with AI4Medical. NULL if not being used.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AI4MedIntegrationConfig", DbType="NVarChar(MAX)")]
		public string AI4MedIntegrationConfig
		{
			get
			{
				return _AI4MedIntegrationConfig;
			}
			set
			{
				if ((_AI4MedIntegrationConfig != value))
				{
					SendPropertyChanging();
					_AI4MedIntegrationConfig = value;
					SendPropertyChanged("AI4MedIntegrationConfig");
				}
			}
		}
		
		private string _AI4MedIntegrationOrgInfo;

		
		/// JSON string. Information about the AI4Medical org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AI4MedIntegrationOrgInfo", DbType="NVarChar(4000)")]
		public string AI4MedIntegrationOrgInfo
		{
			get
			{
				return _AI4MedIntegrationOrgInfo;
			}
			set
			{
				if ((_AI4MedIntegrationOrgInfo != value))
				{
					SendPropertyChanging();
					_AI4MedIntegrationOrgInfo = value;
					SendPropertyChanged("AI4MedIntegrationOrgInfo");
				}
			}
		}

		private bool _EnableSingleFinalReport;

		
		/// Indicates if there should be a single Final Report per study. Final report can be updated with an addendum.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableSingleFinalReport", DbType="Bit NOT NULL")]
		public bool EnableSingleFinalReport
		{
			get
			{
				return _EnableSingleFinalReport;
			}
			set
			{
				if ((_EnableSingleFinalReport != value))
				{
					SendPropertyChanging();
					_EnableSingleFinalReport = value;
					SendPropertyChanged("EnableSingleFinalReport");
				}
			}
		}
		
		private bool _EnableArchiveTier;

		/// Archive Storage Tier.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableArchiveTier", DbType="Bit NOT NULL")]
		public bool EnableArchiveTier
		{
			get
			{
				return _EnableArchiveTier;
			}
			set
			{
				if ((_EnableArchiveTier != value))
				{
					SendPropertyChanging();
					_EnableArchiveTier = value;
					SendPropertyChanged("EnableArchiveTier");
				}
			}
		}
		
		private bool _EnableMultipleStudiesPerReport;

		/// Enable multiple studies per report org level Flag.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMultipleStudiesPerReport", DbType="Bit NOT NULL")]
		public bool EnableMultipleStudiesPerReport
		{
			get
			{
				return _EnableMultipleStudiesPerReport;
			}
			set
			{
				if ((_EnableMultipleStudiesPerReport != value))
				{
					SendPropertyChanging();
					_EnableMultipleStudiesPerReport = value;
					SendPropertyChanged("EnableMultipleStudiesPerReport");
				}
			}
		}
		
		private bool _EnableAutoRefresh;

		/// Enable Automatic Refresh on Patient Dashboard tab and Investigations tab by default Defaul=True.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoRefresh", DbType="Bit  NOT NULL")]
		public bool EnableAutoRefresh
		{
			get
			{
				return _EnableAutoRefresh;
			}
			set
			{
				if ((_EnableAutoRefresh != value))
				{
					SendPropertyChanging();
					_EnableAutoRefresh = value;
					SendPropertyChanged("EnableAutoRefresh");
				}
			}
		}
		
		private System.Nullable<int> _DefaultAutoDeleteDays;

		/// Default Days of study automatically deleted Default=7 - 
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultAutoDeleteDays", DbType="Int")]
		public System.Nullable<int> DefaultAutoDeleteDays
		{
			get
			{
				return _DefaultAutoDeleteDays;
			}
			set
			{
				if ((_DefaultAutoDeleteDays != value))
				{
					SendPropertyChanging();
					_DefaultAutoDeleteDays = value;
					SendPropertyChanged("DefaultAutoDeleteDays");
				}
			}
		}
		
		private System.Nullable<bool> _EnableSCOTIntegration;
		
		/// Enable Philips SCOT integration from settings
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableSCOTIntegration", DbType="Bit")]
		public System.Nullable<bool> EnableSCOTIntegration
		{
			get
			{
				return _EnableSCOTIntegration;
			}
			set
			{
				if ((_EnableSCOTIntegration != value))
				{
					SendPropertyChanging();
					_EnableSCOTIntegration = value;
					SendPropertyChanged("EnableSCOTIntegration");
				}
			}
		}
		
		private System.Nullable<bool> _EnableUploadInstitution;

		
		/// Enable upload institution name manually in Global Upload.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableUploadInstitution", DbType="Bit")]
		public System.Nullable<bool> EnableUploadInstitution
		{
			get
			{
				return _EnableUploadInstitution;
			}
			set
			{
				if ((_EnableUploadInstitution != value))
				{
					SendPropertyChanging();
					_EnableUploadInstitution = value;
					SendPropertyChanged("EnableUploadInstitution");
				}
			}
		}

		private string _ScotIntegration;

		
		/// SENSITIVE - This is the url for the SCOT application.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScotIntegration", DbType="NVarChar(MAX)")]
		public string ScotIntegration
		{
			get
			{
				return _ScotIntegration;
			}
			set
			{
				if ((_ScotIntegration != value))
				{
					SendPropertyChanging();
					_ScotIntegration = value;
					SendPropertyChanged("ScotIntegration");
				}
			}
		}
		
		private string _PhilipsIntegrationOrgInfo;

		
		/// JSON string. Information about the Philips org.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhilipsIntegrationOrgInfo", DbType="NVarChar(4000)")]
		public string PhilipsIntegrationOrgInfo
		{
			get
			{
				return _PhilipsIntegrationOrgInfo;
			}
			set
			{
				if ((_PhilipsIntegrationOrgInfo != value))
				{
					SendPropertyChanging();
					_PhilipsIntegrationOrgInfo = value;
					SendPropertyChanged("PhilipsIntegrationOrgInfo");
				}
			}
		}
		
		private string _PhilipsIntegrationConfig;

		
		/// JSON string that holds the configuration of the integration with Philips. NULL if not being used.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhilipsIntegrationConfig", DbType="NVarChar(MAX)")]
		public string PhilipsIntegrationConfig
		{
			get
			{
				return _PhilipsIntegrationConfig;
			}
			set
			{
				if ((_PhilipsIntegrationConfig != value))
				{
					SendPropertyChanging();
					_PhilipsIntegrationConfig = value;
					SendPropertyChanged("PhilipsIntegrationConfig");
				}
			}
		}
		
		private bool _ShowUsersFromTeleradOrgs;

		
		/// Whether hospital site will see users from teleradiology orgs. 0|NULL means NO.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowUsersFromTeleradOrgs", DbType="Bit NOT NULL")]
		public bool ShowUsersFromTeleradOrgs
		{
			get
			{
				return _ShowUsersFromTeleradOrgs;
			}
			set
			{
				if ((_ShowUsersFromTeleradOrgs != value))
				{
					SendPropertyChanging();
					_ShowUsersFromTeleradOrgs = value;
					SendPropertyChanged("ShowUsersFromTeleradOrgs");
				}
			}
		}
		
		private bool _ShowUsersToTeleradOrgs;

		
		/// Whether teleradiology site will see users from hospital orgs. 0|NULL means NO.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowUsersToTeleradOrgs", DbType="Bit NOT NULL")]
		public bool ShowUsersToTeleradOrgs
		{
			get
			{
				return _ShowUsersToTeleradOrgs;
			}
			set
			{
				if ((_ShowUsersToTeleradOrgs != value))
				{
					SendPropertyChanging();
					_ShowUsersToTeleradOrgs = value;
					SendPropertyChanged("ShowUsersToTeleradOrgs");
				}
			}
		}
		
		private bool _EnableAppointmentEmailNotifications;

		/// Enables email notifications for a patient's appointments and scans through the RIS module.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAppointmentEmailNotifications", DbType="Bit")]
		public bool EnableAppointmentEmailNotifications
		{
			get
			{
				return _EnableAppointmentEmailNotifications;
			}
			set
			{
				if ((_EnableAppointmentEmailNotifications != value))
				{
					SendPropertyChanging();
					_EnableAppointmentEmailNotifications = value;
					SendPropertyChanged("EnableAppointmentEmailNotifications");
				}
			}
		}
		
		private System.Nullable<bool> _AuditAudit;
		
		/// System.Audit Event Type Code "EV(110100","Application Activity","DCM"
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditAudit", DbType="Bit")]
		public System.Nullable<bool> AuditAudit
		{
			get
			{
				return _AuditAudit;
			}
			set
			{
				if ((_AuditAudit != value))
				{
					SendPropertyChanging();
					_AuditAudit = value;
					SendPropertyChanged("AuditAudit");
				}
			}
		}
		
		private bool _AutoAssignProvider;

		/// When a study with no provider set is sent at HL7 status TO or SC, update st.ProviderID to logged in user when fingerprinting event occurs.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoAssignProvider", DbType="Bit NOT NULL")]
		public bool AutoAssignProvider
		{
			get
			{
				return _AutoAssignProvider;
			}
			set
			{
				if ((_AutoAssignProvider != value))
				{
					SendPropertyChanging();
					_AutoAssignProvider = value;
					SendPropertyChanged("AutoAssignProvider");
				}
			}
		}
		
		private bool _EnableQC;

		
		/// A user needs to configure if DataQC will be performed on each series upload, and also global matching series.description regexes, enabled indicator and Criticality.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableQC", DbType="Bit NOT NULL")]
		public bool EnableQC
		{
			get
			{
				return _EnableQC;
			}
			set
			{
				if ((_EnableQC != value))
				{
					SendPropertyChanging();
					_EnableQC = value;
					SendPropertyChanged("EnableQC");
				}
			}
		}
		
		private string _SeriesDescriptionRegex;

		
		/// A user needs to configure if DataQC will be performed on each series upload, and also global matching series description regexes, enabled indicator and Criticality.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriesDescriptionRegex", DbType="NVarChar(256)")]
		public string SeriesDescriptionRegex
		{
			get
			{
				return _SeriesDescriptionRegex;
			}
			set
			{
				if ((_SeriesDescriptionRegex != value))
				{
					SendPropertyChanging();
					_SeriesDescriptionRegex = value;
					SendPropertyChanged("SeriesDescriptionRegex");
				}
			}
		}
		
		private System.Nullable<bool> _EnableMergeSuggestions;

		/// Enables/disables unmatched study merge ability between provider and assigned user. Default False.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableMergeSuggestions", DbType="Bit")]
		public System.Nullable<bool> EnableMergeSuggestions
		{
			get
			{
				return _EnableMergeSuggestions;
			}
			set
			{
				if ((_EnableMergeSuggestions != value))
				{
					SendPropertyChanging();
					_EnableMergeSuggestions = value;
					SendPropertyChanged("EnableMergeSuggestions");
				}
			}
		}

		private string _IncomingHL7ReportTemplateID;

		
		/// This is the ID of the template used in generating preliminary and final report HL7 messages to send to RIS.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomingHL7ReportTemplateID", DbType="VarChar(50)")]
		public string IncomingHL7ReportTemplateID
		{
			get
			{
				return _IncomingHL7ReportTemplateID;
			}
			set
			{
				if ((_IncomingHL7ReportTemplateID != value))
				{
					if (_OrgHTMLOrderTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_IncomingHL7ReportTemplateID = value;
					SendPropertyChanged("IncomingHL7ReportTemplateID");
				}
			}
		}
		
		private bool _IncomingHL7ReportsHaveEmbeddedSignature;

		
		/// Indicates the status of the report in the message - signed/partially signed/unsigned.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomingHL7ReportsHaveEmbeddedSignature", DbType="Bit")]
		public bool IncomingHL7ReportsHaveEmbeddedSignature
		{
			get
			{
				return _IncomingHL7ReportsHaveEmbeddedSignature;
			}
			set
			{
				if ((_IncomingHL7ReportsHaveEmbeddedSignature != value))
				{
					SendPropertyChanging();
					_IncomingHL7ReportsHaveEmbeddedSignature = value;
					SendPropertyChanged("IncomingHL7ReportsHaveEmbeddedSignature");
				}
			}
		}
		
		private System.Nullable<bool> _CompareAcrossFolders;

		/// Compare with priors across different folders/accession-groups
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompareAcrossFolders", DbType="Bit")]
		public System.Nullable<bool> CompareAcrossFolders
		{
			get
			{
				return _CompareAcrossFolders;
			}
			set
			{
				if ((_CompareAcrossFolders != value))
				{
					SendPropertyChanging();
					_CompareAcrossFolders = value;
					SendPropertyChanged("CompareAcrossFolders");
				}
			}
		}
		
		private bool _IncludeCumulativeReportText;

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludeCumulativeReportText", DbType="Bit NOT NULL")]
		public bool IncludeCumulativeReportText
		{
			get
			{
				return _IncludeCumulativeReportText;
			}
			set
			{
				if ((_IncludeCumulativeReportText != value))
				{
					SendPropertyChanging();
					_IncludeCumulativeReportText = value;
					SendPropertyChanged("IncludeCumulativeReportText");
				}
			}
		}
		
		private bool _ExcludeCumulativeReportTextFromSameSignator;

		
		/// Cumulative - option to hide text generated if report signed by same physician as the context log in
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcludeCumulativeReportTextFromSameSignator", DbType="Bit NOT NULL")]
		public bool ExcludeCumulativeReportTextFromSameSignator
		{
			get
			{
				return _ExcludeCumulativeReportTextFromSameSignator;
			}
			set
			{
				if ((_ExcludeCumulativeReportTextFromSameSignator != value))
				{
					SendPropertyChanging();
					_ExcludeCumulativeReportTextFromSameSignator = value;
					SendPropertyChanged("ExcludeCumulativeReportTextFromSameSignator");
				}
			}
		}
		
		private bool _ReverseOrderOfCumulativeReportText;

		/// Cumulative - report content
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseOrderOfCumulativeReportText", DbType="Bit NOT NULL")]
		public bool ReverseOrderOfCumulativeReportText
		{
			get
			{
				return _ReverseOrderOfCumulativeReportText;
			}
			set
			{
				if ((_ReverseOrderOfCumulativeReportText != value))
				{
					SendPropertyChanging();
					_ReverseOrderOfCumulativeReportText = value;
					SendPropertyChanged("ReverseOrderOfCumulativeReportText");
				}
			}
		}
		
		private System.Nullable<bool> _CreateDicomInfoDoc;

		/// Create Dicom InfoDoc using Orthanc when study@DocumentWorkType == "MPE". This is as part of the DIR2PDF Integration.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDicomInfoDoc", DbType="Bit")]
		public System.Nullable<bool> CreateDicomInfoDoc
		{
			get
			{
				return _CreateDicomInfoDoc;
			}
			set
			{
				if ((_CreateDicomInfoDoc != value))
				{
					SendPropertyChanging();
					_CreateDicomInfoDoc = value;
					SendPropertyChanged("CreateDicomInfoDoc");
				}
			}
		}
		
		private bool _EnableAutoQC;

		/// Auto quality control (all criticalities) turned ON if not attached to a study, otherwise mark the study as quality assessed.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoQC", DbType="Bit NOT NULL")]
		public bool EnableAutoQC
		{
			get
			{
				return _EnableAutoQC;
			}
			set
			{
				if ((_EnableAutoQC != value))
				{
					SendPropertyChanging();
					_EnableAutoQC = value;
					SendPropertyChanged("EnableAutoQC");
				}
			}
		}
		
		private bool _EnableAutoAppointmentToStudyMatcher;

		/// To indicate whether a study should be automatically linked to a matching appointment
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableAutoAppointmentToStudyMatcher", DbType="Bit NOT NULL")]
		public bool EnableAutoAppointmentToStudyMatcher
		{
			get
			{
				return _EnableAutoAppointmentToStudyMatcher;
			}
			set
			{
				if ((_EnableAutoAppointmentToStudyMatcher != value))
				{
					SendPropertyChanging();
					_EnableAutoAppointmentToStudyMatcher = value;
					SendPropertyChanged("EnableAutoAppointmentToStudyMatcher");
				}
			}
		}
		
		private System.Nullable<short> _FinalReportLinkingPeriodInMinutes;

		
		/// This value indicates for how many minutes can the user update the AccesionGroupNumber.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalReportLinkingPeriodInMinutes", DbType="SmallInt")]
		public System.Nullable<short> FinalReportLinkingPeriodInMinutes
		{
			get
			{
				return _FinalReportLinkingPeriodInMinutes;
			}
			set
			{
				if ((_FinalReportLinkingPeriodInMinutes != value))
				{
					SendPropertyChanging();
					_FinalReportLinkingPeriodInMinutes = value;
					SendPropertyChanged("FinalReportLinkingPeriodInMinutes");
				}
			}
		}
		
		private string _StudyRehydrateMessage;
		
		/// This value defines the message a user receives when retrieving data.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudyRehydrateMessage", DbType="VarChar(256)")]
		public string StudyRehydrateMessage
		{
			get
			{
				return _StudyRehydrateMessage;
			}
			set
			{
				if ((_StudyRehydrateMessage != value))
				{
					SendPropertyChanging();
					_StudyRehydrateMessage = value;
					SendPropertyChanged("StudyRehydrateMessage");
				}
			}
		}
		
		private System.Nullable<bool> _PatientsCanRehydrate;

		
		/// Flags study to sit in hydrate queue rather than automatically requesting from PACS. Organisational setting.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatientsCanRehydrate", DbType="Bit")]
		public System.Nullable<bool> PatientsCanRehydrate
		{
			get
			{
				return _PatientsCanRehydrate;
			}
			set
			{
				if ((_PatientsCanRehydrate != value))
				{
					SendPropertyChanging();
					_PatientsCanRehydrate = value;
					SendPropertyChanged("PatientsCanRehydrate");
				}
			}
		}
		
		private System.Nullable<bool> _ReferrerCanRehydrate;

		/// Flags study to sit in hydrate queue rather than automatically requesting from PACS. You can avoid costs by using this flag applied to people you don’t know. Organisational setting, but specific to the referring portal.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferrerCanRehydrate", DbType="Bit")]
		public System.Nullable<bool> ReferrerCanRehydrate
		{
			get
			{
				return _ReferrerCanRehydrate;
			}
			set
			{
				if ((_ReferrerCanRehydrate != value))
				{
					SendPropertyChanging();
					_ReferrerCanRehydrate = value;
					SendPropertyChanged("ReferrerCanRehydrate");
				}
			}
		}

		 private EntityRef<Org> _Org;
		 private EntityRef<OrgHTMLOrderTemplate> _OrgHTMLOrderTemplate;
		
		public OrgSetting()
		{
			this._Org = default(EntityRef<Org>);
			this._OrgHTMLOrderTemplate = default(EntityRef<OrgHTMLOrderTemplate>);
		}

		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_OrgSetting", Storage="_Org", ThisKey="OrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.OrgSettings = null;
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						value.OrgSettings = this;
						this._OrgId = value.OrgId;
					}
					else
					{
						this._OrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgHTMLOrderTemplate_OrgSetting", Storage="_OrgHTMLOrderTemplate", ThisKey="IncomingHL7ReportTemplateID", OtherKey="ID", IsForeignKey=true)]
		public OrgHTMLOrderTemplate OrgHTMLOrderTemplate
		{
			get
			{
				return this._OrgHTMLOrderTemplate.Entity;
			}
			set
			{
				OrgHTMLOrderTemplate previousValue = this._OrgHTMLOrderTemplate.Entity;
				if (((previousValue != value) 
							|| (this._OrgHTMLOrderTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgHTMLOrderTemplate.Entity = null;
						previousValue.OrgSettings.Remove(this);
					}
					this._OrgHTMLOrderTemplate.Entity = value;
					if ((value != null))
					{
						value.OrgSettings.Add(this);
						this._IncomingHL7ReportTemplateID = value.ID;
					}
					else
					{
						this._IncomingHL7ReportTemplateID = default(string);
					}
					this.SendPropertyChanged("OrgHTMLOrderTemplate");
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
