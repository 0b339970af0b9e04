/*
 * Result from one app for a study, carrying StudyDbid and AiAppId but no id of its own, with
 * nullable status and finding codes, a description, a result link and a date.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyAiResult
{
    public long StudyDbid { get; set; }

    public string AiAppId { get; set; }

    public short? AiAppSt { get; set; }

    public short? Finding { get; set; }

    public string FindingDesc { get; set; }

    public string ResultLink { get; set; }

    public DateTime? ResultDate { get; set; }

    public Study Study { get; set; }
}
