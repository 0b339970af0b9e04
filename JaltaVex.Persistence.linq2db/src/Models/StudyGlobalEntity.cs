/*
 * Ties a study, given by OrgId and StudyOuid through OrgStudyOuid, to a global entity named by a
 * short type and a code, with a short relationship value and creation details.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyGlobalEntity
{
    public string OrgId { get; set; }

    public string StudyOuid { get; set; }

    public short GlobalEntityType { get; set; }

    public string GlobalEntityCode { get; set; }

    public short Relationship { get; set; }

    public DateTime TimeCreated { get; set; }

    public string CreatedBy { get; set; }

    public OrgStudyOuid OrgStudyOuid { get; set; }
}
