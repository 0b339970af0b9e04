/*
 * Document attached to a study: file path, name and description, upload and creation details, and
 * nullable flags marking HL7, order-form or HTML report documents.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyDocument
{
    public long Dbid { get; set; }

    public string DocId { get; set; }

    public long? StudyDbid { get; set; }

    public string Name { get; set; }

    public string Desc { get; set; }

    public string FilePath { get; set; }

    public DateTime? DateUploaded { get; set; }

    public string UploadedBy { get; set; }

    public DateTime? DateCreated { get; set; }

    public string CreatedByName { get; set; }

    public bool? IsHl7 { get; set; }

    public bool? IsOrderForm { get; set; }

    public bool? IsHtmlReportDoc { get; set; }

    /// <summary>
    /// Unlike the other flags this one is non-nullable, so it reads false when never set.
    /// </summary>
    public bool IsVisibleToPp { get; set; }

    public Study StudyDb { get; set; }
}
