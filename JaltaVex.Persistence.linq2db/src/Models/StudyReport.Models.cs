using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A saved or signed report. Newer versions point back through ParentId, forming a chain that can
/// be walked through Parent and StudyReports.
/// </summary>
public class StudyReport
{
    /// <summary>
    /// Unique record number
    /// </summary>
    public long Uid { get; set; }

    /// <summary>
    /// Represent the unique report id. Used to reference to the specific report
    /// </summary>
    public string? ReportId { get; set; }

    /// <summary>
    /// If the report is a newer verson of previously signed report, this field will be used to reference the previous report's report_id
    /// </summary>
    public string ParentId { get; set; } = null!;

    /// <summary>
    /// Used for fast finding the reports of certain study
    /// </summary>
    public long? StudyDbidOld { get; set; }

    /// <summary>
    /// The user(radiologist) name of  who save the report for the last time
    /// </summary>
    public string? LastUpdatedBy { get; set; }

    /// <summary>
    /// The title of the report. Normally it will be the series name of snapshot image
    /// </summary>
    public string? ReportTitle { get; set; }

    /// <summary>
    /// Report summary/description
    /// </summary>
    public string? MetaDesc { get; set; }

    /// <summary>
    /// Keywords found inside of report
    /// </summary>
    public string? MetaKeywords { get; set; }

    /// <summary>
    /// The name of the Report user/radiologist how signed
    /// </summary>
    public string? SignedByName { get; set; }

    /// <summary>
    /// The Date that report is created.
    /// </summary>
    public DateTime? DateCreated { get; set; }

    /// <summary>
    /// The date that report is last modified
    /// </summary>
    public DateTime? DateLastUpdated { get; set; }

    /// <summary>
    /// The date that report is signed.
    /// </summary>
    public DateTime? DateSigned { get; set; }

    /// <summary>
    /// XML state for viewer to reload report for edit
    /// </summary>
    public string? StateXmlOld { get; set; }

    /// <summary>
    /// The reference to pdf file
    /// </summary>
    public string? PdfFileRef { get; set; }

    /// <summary>
    /// The dicom object file  saved in the storage which references to signed report for this record
    /// </summary>
    public string? DcmFileRef { get; set; }

    /// <summary>
    /// Determines if a report has been signed
    /// </summary>
    public bool? IsSigned { get; set; }

    /// <summary>
    /// XML state for viewer to reload report for edit
    /// </summary>
    public string? StateXml { get; set; }

    /// <summary>
    /// The type of report. 0 for standard report, 1 as screen shot, 2 as Google Map.
    /// </summary>
    public int? Type { get; set; }

    /// <summary>
    /// Indicates if the report is HL7 based
    /// </summary>
    public bool? IsHl7 { get; set; }

    /// <summary>
    /// The file extension when the report is saved in a file system in a clear file format
    /// </summary>
    public string? FileExt { get; set; }

    /// <summary>
    /// Determines if the report is html report. Added just for backword compatibility.
    /// </summary>
    public bool? IsHtml { get; set; }

    /// <summary>
    /// The report template that was used to create this report
    /// </summary>
    public string? HtmlReportTemplateId { get; set; }

    /// <summary>
    /// The last time the report was opened before signing
    /// </summary>
    public DateTime? LastOpenedTimeBeforeSigning { get; set; }

    /// <summary>
    /// Compressed xml state
    /// </summary>
    public byte[]? CompressedStateXml { get; set; }

    /// <summary>
    /// Short code for how the report was electronically signed; HasEmbeddedSignature tells whether
    /// the signature sits inside the document.
    /// </summary>
    public short ElectronicSignatureType { get; set; }

    /// <summary>
    /// Whether this report contains any critical findings.
    /// </summary>
    public byte CriticalFinding { get; set; }

    /// <summary>
    /// Unique identifier of the reporting organization.
    /// </summary>
    public string? ReportingOrgId { get; set; }

    /// <summary>
    /// Service type of related study
    /// </summary>
    public byte ServiceType { get; set; }

    /// <summary>
    /// Reason for report to be used in addenda reports
    /// </summary>
    public string? ReasonForReport { get; set; }

    /// <summary>
    /// Read together with ElectronicSignatureType.
    /// </summary>
    public bool HasEmbeddedSignature { get; set; }

    /// <summary>
    /// Collections below are navigation sets loaded by association and may be unset on a freshly
    /// constructed entity.
    /// </summary>
    public virtual IEnumerable<PeerReview> PeerReviews { get; set; }

    public virtual IEnumerable<RadpairDictatedAudio> RadpairDictatedAudios { get; set; }

    public virtual IEnumerable<StudyReportSnapShot> StudyReportSnapShots { get; set; }

    public virtual IEnumerable<StudyReportDiseaseCode> StudyReportDiseaseCodes { get; set; }

    public virtual IEnumerable<StudyReportsJoin> StudyReportsJoins { get; set; }

    public virtual Org? ReportingOrg { get; set; }

    public virtual OrgHtmlReportTemplate? HtmlReportTemplate { get; set; }

    public virtual IEnumerable<ReportSendAudit> ReportSendAudits { get; set; }

    /// <summary>
    /// The previous version this report supersedes; StudyReports holds the newer versions that
    /// point here.
    /// </summary>
    public virtual StudyReport? Parent { get; set; }

    public virtual IEnumerable<StudyReport> StudyReports { get; set; }

    /// <summary>
    /// Navigation to the user record behind the report.
    /// </summary>
    public virtual User? Users { get; set; }
}
