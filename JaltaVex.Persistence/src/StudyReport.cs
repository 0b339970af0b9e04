/*
 * Maps rows of dbo.StudyReports to an entity keyed by the string ReportID, with a separate
 * database-generated UID, report state columns, signing flags and file references. Six EntitySet
 * collections hold rows that point at this report: five child tables joined on ReportID, plus
 * StudyReports, the reports whose ParentID names this one. Four EntityRef associations each own a
 * foreign-key column whose setter throws once the reference is loaded or assigned: Org,
 * OrgHTMLReportTemplate, the parent report StudyReport1 and User. Together, the reference setters
 * and the collections' attach and detach callbacks keep both ends of every link and the key
 * columns consistent.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StudyReports")]
	public class StudyReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is reused for every PropertyChanging raise; it names no property, so
		/// listeners learn only that some field of this report is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is not the primary key; ReportID is. The database assigns this value on insert, and
		/// AutoSync.Always reads it back after each insert and update, so the database value
		/// replaces whatever this field held.
		/// </summary>
		private long _UID;
		
		/// <summary>
		/// This is the primary key and the value that all six collections match on, including the
		/// ParentID of child reports.
		/// </summary>
		private string _ReportID;
		
		/// <summary>
		/// This is the foreign key to the parent report's ReportID, kept in step by the
		/// StudyReport1 setter.
		/// </summary>
		private string _ParentID;
		
		/// <summary>
		/// This is the foreign key to User.UserName, kept in step by the User setter.
		/// </summary>
		private string _LastUpdatedBy;
		
		private string _ReportTitle;
		
		private string _MetaDesc;
		
		private string _MetaKeywords;
		
		private string _SignedByName;
		
		private System.Nullable<System.DateTime> _DateCreated;
		
		private System.Nullable<System.DateTime> _DateLastUpdated;
		
		private System.Nullable<System.DateTime> _DateSigned;
		
		private string _StateXML_old;
		
		private string _PdfFileRef;
		
		private string _DcmFileRef;
		
		private System.Nullable<bool> _IsSigned;
		
		private string _StateXML;
		
		private System.Nullable<int> _Type;
		
		private System.Nullable<bool> _IsHL7;
		
		private string _FileExt;
		
		private System.Nullable<bool> _IsHTML;
		
		/// <summary>
		/// This is the foreign key to OrgHTMLReportTemplate.ID.
		/// </summary>
		private string _HTMLReportTemplateID;
		
		private System.Nullable<System.DateTime> _LastOpenedTimeBeforeSigning;

		private System.Data.Linq.Binary _CompressedStateXML;

		private short _ElectronicSignatureType;
		
		private byte _CriticalFinding;
		
		/// <summary>
		/// This is the foreign key to Org.OrgId, and the column is NOT NULL.
		/// </summary>
		private string _ReportingOrgId;
		
		private byte _ServiceType;
		
		private string _ReasonForReport;
		
		private bool _HasEmbeddedSignature;
		
		private EntitySet<StudyReportSnapShot> _StudyReportSnapShots;
		
		private EntitySet<StudyReportDiseaseCode> _StudyReportDiseaseCodes;
		
		private EntitySet<PeerReview> _PeerReviews;
		
		private EntitySet<ReportSendAudit> _ReportSendAudits;
		
		private EntitySet<StudyReportsJoin> _StudyReportsJoins;
		
		/// <summary>
		/// These are the reports whose ParentID equals this ReportID; this set is the other side of
		/// StudyReport1.
		/// </summary>
		private EntitySet<StudyReport> _StudyReports;
		
		private EntityRef<Org> _Org;
		
		private EntityRef<OrgHTMLReportTemplate> _OrgHTMLReportTemplate;
		
		/// <summary>
		/// This is the parent report, matched from ParentID to its ReportID.
		/// </summary>
		private EntityRef<StudyReport> _StudyReport1;
		
		private EntityRef<User> _User;
		
		/// <summary>
		/// Each EntitySet is wired to a pair of private callbacks, so adding a member to a
		/// collection, or removing one, also sets or clears that member's reference back to this
		/// report. The four EntityRefs start empty and unloaded.
		/// </summary>
		public StudyReport()
		{
			this._StudyReportSnapShots = new EntitySet<StudyReportSnapShot>(new Action<StudyReportSnapShot>(this.attach_StudyReportSnapShots), new Action<StudyReportSnapShot>(this.detach_StudyReportSnapShots));
			this._StudyReportDiseaseCodes = new EntitySet<StudyReportDiseaseCode>(new Action<StudyReportDiseaseCode>(this.attach_StudyReportDiseaseCodes), new Action<StudyReportDiseaseCode>(this.detach_StudyReportDiseaseCodes));
			this._PeerReviews = new EntitySet<PeerReview>(new Action<PeerReview>(this.attach_PeerReviews), new Action<PeerReview>(this.detach_PeerReviews));
			this._ReportSendAudits = new EntitySet<ReportSendAudit>(new Action<ReportSendAudit>(this.attach_ReportSendAudits), new Action<ReportSendAudit>(this.detach_ReportSendAudits));
			this._StudyReportsJoins = new EntitySet<StudyReportsJoin>(new Action<StudyReportsJoin>(this.attach_StudyReportsJoins), new Action<StudyReportsJoin>(this.detach_StudyReportsJoins));
			this._StudyReports = new EntitySet<StudyReport>(new Action<StudyReport>(this.attach_StudyReports), new Action<StudyReport>(this.detach_StudyReports));
			this._Org = default(EntityRef<Org>);
			this._OrgHTMLReportTemplate = default(EntityRef<OrgHTMLReportTemplate>);
			this._StudyReport1 = default(EntityRef<StudyReport>);
			this._User = default(EntityRef<User>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
				}
			}
		}
		
		/// <summary>
		/// There is no IsDbGenerated here, so the database does not supply this value; a new report
		/// needs a non-null ReportID before it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportID", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ReportID
		{
			get
			{
				return this._ReportID;
			}
			set
			{
				if ((this._ReportID != value))
				{
					this.SendPropertyChanging();
					this._ReportID = value;
					this.SendPropertyChanged("ReportID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentID", DbType="VarChar(100)")]
		public string ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					// Once the parent report is loaded or assigned, ParentID must follow it, so a
					// direct change throws; set StudyReport1 instead, which writes the field
					// itself.
					if (this._StudyReport1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentID = value;
					this.SendPropertyChanged("ParentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedBy", DbType="VarChar(100)")]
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
					// The same rule applies to the User link: once that reference holds a value,
					// change User rather than LastUpdatedBy.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LastUpdatedBy = value;
					this.SendPropertyChanged("LastUpdatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportTitle", DbType="NVarChar(100)")]
		public string ReportTitle
		{
			get
			{
				return this._ReportTitle;
			}
			set
			{
				if ((this._ReportTitle != value))
				{
					this.SendPropertyChanging();
					this._ReportTitle = value;
					this.SendPropertyChanged("ReportTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDesc", DbType="NVarChar(200)")]
		public string MetaDesc
		{
			get
			{
				return this._MetaDesc;
			}
			set
			{
				if ((this._MetaDesc != value))
				{
					this.SendPropertyChanging();
					this._MetaDesc = value;
					this.SendPropertyChanged("MetaDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaKeywords", DbType="NVarChar(200)")]
		public string MetaKeywords
		{
			get
			{
				return this._MetaKeywords;
			}
			set
			{
				if ((this._MetaKeywords != value))
				{
					this.SendPropertyChanging();
					this._MetaKeywords = value;
					this.SendPropertyChanged("MetaKeywords");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignedByName", DbType="VarChar(100)")]
		public string SignedByName
		{
			get
			{
				return this._SignedByName;
			}
			set
			{
				if ((this._SignedByName != value))
				{
					this.SendPropertyChanging();
					this._SignedByName = value;
					this.SendPropertyChanged("SignedByName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				// This is a lifted nullable comparison: null against any date counts as different,
				// so switching between null and a value raises both events.
				if ((this._DateCreated != value))
				{
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateLastUpdated
		{
			get
			{
				return this._DateLastUpdated;
			}
			set
			{
				if ((this._DateLastUpdated != value))
				{
					this.SendPropertyChanging();
					this._DateLastUpdated = value;
					this.SendPropertyChanged("DateLastUpdated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSigned", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSigned
		{
			get
			{
				return this._DateSigned;
			}
			set
			{
				if ((this._DateSigned != value))
				{
					this.SendPropertyChanging();
					this._DateSigned = value;
					this.SendPropertyChanged("DateSigned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML_old", DbType="NVarChar(MAX)")]
		public string StateXML_old
		{
			get
			{
				return this._StateXML_old;
			}
			set
			{
				if ((this._StateXML_old != value))
				{
					this.SendPropertyChanging();
					this._StateXML_old = value;
					this.SendPropertyChanged("StateXML_old");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdfFileRef", DbType="VarChar(500)")]
		public string PdfFileRef
		{
			get
			{
				return this._PdfFileRef;
			}
			set
			{
				if ((this._PdfFileRef != value))
				{
					this.SendPropertyChanging();
					this._PdfFileRef = value;
					this.SendPropertyChanged("PdfFileRef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DcmFileRef", DbType="VarChar(500)")]
		public string DcmFileRef
		{
			get
			{
				return this._DcmFileRef;
			}
			set
			{
				if ((this._DcmFileRef != value))
				{
					this.SendPropertyChanging();
					this._DcmFileRef = value;
					this.SendPropertyChanged("DcmFileRef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSigned", DbType="Bit")]
		public System.Nullable<bool> IsSigned
		{
			get
			{
				return this._IsSigned;
			}
			set
			{
				if ((this._IsSigned != value))
				{
					this.SendPropertyChanging();
					this._IsSigned = value;
					this.SendPropertyChanged("IsSigned");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateXML", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHL7", DbType="Bit")]
		public System.Nullable<bool> IsHL7
		{
			get
			{
				return this._IsHL7;
			}
			set
			{
				if ((this._IsHL7 != value))
				{
					this.SendPropertyChanging();
					this._IsHL7 = value;
					this.SendPropertyChanged("IsHL7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", DbType="VarChar(20)")]
		public string FileExt
		{
			get
			{
				return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this.SendPropertyChanging();
					this._FileExt = value;
					this.SendPropertyChanged("FileExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHTML", DbType="Bit")]
		public System.Nullable<bool> IsHTML
		{
			get
			{
				return this._IsHTML;
			}
			set
			{
				if ((this._IsHTML != value))
				{
					this.SendPropertyChanging();
					this._IsHTML = value;
					this.SendPropertyChanged("IsHTML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTMLReportTemplateID", DbType="VarChar(50)")]
		public string HTMLReportTemplateID
		{
			get
			{
				return this._HTMLReportTemplateID;
			}
			set
			{
				if ((this._HTMLReportTemplateID != value))
				{
					// This follows the same guard as the other keys; once OrgHTMLReportTemplate is
					// loaded or assigned, set that instead.
					if (this._OrgHTMLReportTemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HTMLReportTemplateID = value;
					this.SendPropertyChanged("HTMLReportTemplateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastOpenedTimeBeforeSigning", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastOpenedTimeBeforeSigning
		{
			get
			{
				return this._LastOpenedTimeBeforeSigning;
			}
			set
			{
				if ((this._LastOpenedTimeBeforeSigning != value))
				{
					this.SendPropertyChanging();
					this._LastOpenedTimeBeforeSigning = value;
					this.SendPropertyChanged("LastOpenedTimeBeforeSigning");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this VarBinary(MAX) column out of the optimistic-concurrency
		/// comparison on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompressedStateXML", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary CompressedStateXML
		{
			get
			{
				return this._CompressedStateXML;
			}
			set
			{
				if ((this._CompressedStateXML != value))
				{
					this.SendPropertyChanging();
					this._CompressedStateXML = value;
					this.SendPropertyChanged("CompressedStateXML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectronicSignatureType", DbType="SmallInt NOT NULL")]
		public short ElectronicSignatureType
		{
			get
			{
				return this._ElectronicSignatureType;
			}
			set
			{
				if ((this._ElectronicSignatureType != value))
				{
					this.SendPropertyChanging();
					this._ElectronicSignatureType = value;
					this.SendPropertyChanged("ElectronicSignatureType");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only values from 0 to 255 fit; the same holds for ServiceType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriticalFinding", DbType="TinyInt NOT NULL")]
		public byte CriticalFinding
		{
			get
			{
				return this._CriticalFinding;
			}
			set
			{
				if ((this._CriticalFinding != value))
				{
					this.SendPropertyChanging();
					this._CriticalFinding = value;
					this.SendPropertyChanged("CriticalFinding");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportingOrgId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ReportingOrgId
		{
			get
			{
				return this._ReportingOrgId;
			}
			set
			{
				if ((this._ReportingOrgId != value))
				{
					// This follows the same guard as the other keys; once Org is loaded or
					// assigned, set that instead.
					if (this._Org.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReportingOrgId = value;
					this.SendPropertyChanged("ReportingOrgId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="TinyInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonForReport", DbType="NVarChar(100)")]
		public string ReasonForReport
		{
			get
			{
				return this._ReasonForReport;
			}
			set
			{
				if ((this._ReasonForReport != value))
				{
					this.SendPropertyChanging();
					this._ReasonForReport = value;
					this.SendPropertyChanged("ReasonForReport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasEmbeddedSignature", DbType="Bit")]
		public bool HasEmbeddedSignature
		{
			get
			{
				return this._HasEmbeddedSignature;
			}
			set
			{
				if ((this._HasEmbeddedSignature != value))
				{
					this.SendPropertyChanging();
					this._HasEmbeddedSignature = value;
					this.SendPropertyChanged("HasEmbeddedSignature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReportSnapShot", Storage="_StudyReportSnapShots", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<StudyReportSnapShot> StudyReportSnapShots
		{
			get
			{
				return this._StudyReportSnapShots;
			}
			set
			{
				// Assign clears the set and adds the given members, so each old member passes
				// through detach_StudyReportSnapShots and each new one through
				// attach_StudyReportSnapShots; the field itself is never replaced. The other
				// collection setters work the same way.
				this._StudyReportSnapShots.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReportDiseaseCode", Storage="_StudyReportDiseaseCodes", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<StudyReportDiseaseCode> StudyReportDiseaseCodes
		{
			get
			{
				return this._StudyReportDiseaseCodes;
			}
			set
			{
				this._StudyReportDiseaseCodes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_PeerReview", Storage="_PeerReviews", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<PeerReview> PeerReviews
		{
			get
			{
				return this._PeerReviews;
			}
			set
			{
				this._PeerReviews.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_ReportSendAudit", Storage="_ReportSendAudits", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<ReportSendAudit> ReportSendAudits
		{
			get
			{
				return this._ReportSendAudits;
			}
			set
			{
				this._ReportSendAudits.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReportsJoin", Storage="_StudyReportsJoins", ThisKey="ReportID", OtherKey="ReportID")]
		public EntitySet<StudyReportsJoin> StudyReportsJoins
		{
			get
			{
				return this._StudyReportsJoins;
			}
			set
			{
				this._StudyReportsJoins.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey is ReportID and OtherKey is ParentID, the reverse of StudyReport1's mapping
		/// under the same association name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReport", Storage="_StudyReports", ThisKey="ReportID", OtherKey="ParentID")]
		public EntitySet<StudyReport> StudyReports
		{
			get
			{
				return this._StudyReports;
			}
			set
			{
				this._StudyReports.Assign(value);
			}
		}
		
		/// <summary>
		/// There is no DeleteOnNull on this link, so clearing Org leaves the row in place and only
		/// sets ReportingOrgId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Org_StudyReport", Storage="_Org", ThisKey="ReportingOrgId", OtherKey="OrgId", IsForeignKey=true)]
		public Org Org
		{
			get
			{
				return this._Org.Entity;
			}
			set
			{
				Org previousValue = this._Org.Entity;
				// The body also runs for a same-value assignment while nothing is loaded, so the
				// first assignment marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Org.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Org.Entity = null;
						previousValue.StudyReports.Remove(this);
					}
					this._Org.Entity = value;
					if ((value != null))
					{
						// The key is written to the field rather than to ReportingOrgId, because
						// that property's guard would now throw.
						value.StudyReports.Add(this);
						this._ReportingOrgId = value.OrgId;
					}
					else
					{
						this._ReportingOrgId = default(string);
					}
					this.SendPropertyChanged("Org");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgHTMLReportTemplate_StudyReport", Storage="_OrgHTMLReportTemplate", ThisKey="HTMLReportTemplateID", OtherKey="ID", IsForeignKey=true)]
		public OrgHTMLReportTemplate OrgHTMLReportTemplate
		{
			get
			{
				return this._OrgHTMLReportTemplate.Entity;
			}
			set
			{
				OrgHTMLReportTemplate previousValue = this._OrgHTMLReportTemplate.Entity;
				if (((previousValue != value) 
							|| (this._OrgHTMLReportTemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OrgHTMLReportTemplate.Entity = null;
						previousValue.StudyReports.Remove(this);
					}
					this._OrgHTMLReportTemplate.Entity = value;
					if ((value != null))
					{
						value.StudyReports.Add(this);
						this._HTMLReportTemplateID = value.ID;
					}
					else
					{
						this._HTMLReportTemplateID = default(string);
					}
					this.SendPropertyChanged("OrgHTMLReportTemplate");
				}
			}
		}
		
		/// <summary>
		/// This is a self-reference to the parent report; it shares its association name with
		/// StudyReports, which is the parent's view of the same link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="StudyReport_StudyReport", Storage="_StudyReport1", ThisKey="ParentID", OtherKey="ReportID", IsForeignKey=true)]
		public StudyReport StudyReport1
		{
			get
			{
				return this._StudyReport1.Entity;
			}
			set
			{
				StudyReport previousValue = this._StudyReport1.Entity;
				if (((previousValue != value) 
							|| (this._StudyReport1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first matters. Remove calls detach_StudyReports
						// on the old parent, which sets this StudyReport1 to null again; with
						// Entity already null and the reference marked assigned, that nested call
						// changes nothing.
						this._StudyReport1.Entity = null;
						previousValue.StudyReports.Remove(this);
					}
					// Entity is set before Add for the same reason: attach_StudyReports on the new
					// parent assigns StudyReport1 = value, which now equals previousValue, so the
					// nested call stops. For example, child.StudyReport1 = parent with
					// parent.ReportID "R1" leaves child.ParentID as "R1" and child inside
					// parent.StudyReports.
					this._StudyReport1.Entity = value;
					if ((value != null))
					{
						value.StudyReports.Add(this);
						this._ParentID = value.ReportID;
					}
					else
					{
						this._ParentID = default(string);
					}
					this.SendPropertyChanged("StudyReport1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_StudyReport", Storage="_User", ThisKey="LastUpdatedBy", OtherKey="UserName", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._User.Entity = null;
						previousValue.StudyReports.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						value.StudyReports.Add(this);
						// LastUpdatedBy takes the user's UserName; assigning null makes it null.
						this._LastUpdatedBy = value.UserName;
					}
					else
					{
						this._LastUpdatedBy = default(string);
					}
					this.SendPropertyChanged("User");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before a field changes, so a listener such as a DataContext change
		/// tracker sees the entity before the write; nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after the write with the property's name, using a new argument object on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The collection calls this when a snapshot is added: it marks this report as changing,
		/// then points the snapshot back at it through its StudyReport property.
		/// </summary>
		private void attach_StudyReportSnapShots(StudyReportSnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = this;
		}
		
		/// <summary>
		/// This is called on removal; clearing the snapshot's StudyReport breaks the link from its
		/// side.
		/// </summary>
		private void detach_StudyReportSnapShots(StudyReportSnapShot entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = null;
		}
		
		/// <summary>
		/// Disease codes, peer reviews, send audits and joins follow the same attach and detach
		/// pattern as snapshots.
		/// </summary>
		private void attach_StudyReportDiseaseCodes(StudyReportDiseaseCode entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = this;
		}
		
		private void detach_StudyReportDiseaseCodes(StudyReportDiseaseCode entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = null;
		}
		
		private void attach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = this;
		}
		
		private void detach_PeerReviews(PeerReview entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = null;
		}
		
		private void attach_ReportSendAudits(ReportSendAudit entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = this;
		}
		
		private void detach_ReportSendAudits(ReportSendAudit entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = null;
		}
		
		private void attach_StudyReportsJoins(StudyReportsJoin entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = this;
		}
		
		private void detach_StudyReportsJoins(StudyReportsJoin entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport = null;
		}
		
		/// <summary>
		/// Adding a report to StudyReports makes this report its parent through StudyReport1, whose
		/// setter then copies this ReportID into the child's ParentID.
		/// </summary>
		private void attach_StudyReports(StudyReport entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport1 = this;
		}
		
		/// <summary>
		/// Removing a child clears its StudyReport1, which also sets its ParentID to null.
		/// </summary>
		private void detach_StudyReports(StudyReport entity)
		{
			this.SendPropertyChanging();
			entity.StudyReport1 = null;
		}
	}
}
#pragma warning restore 1591
