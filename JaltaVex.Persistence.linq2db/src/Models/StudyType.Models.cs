/*
 * Data class for an org-owned study type with name, modality, optional billing code, a
 * hidden-by-default flag and creation details, plus the study links that use it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyType
{
    public long StudyTypeDbid { get; set; }

    public string Name { get; set; } = null!;

    public string Modality { get; set; } = null!;

    public string? BillingCode { get; set; }

    public bool HiddenByDefault { get; set; }

    public DateTime CreatedDate { get; set; }

    public string CreatedBy { get; set; } = null!;

    public string OrgId { get; set; } = null!;

    /// <summary>
    /// Has no initializer, so it is null on a new instance until it is filled; check it before
    /// iterating.
    /// </summary>
    public virtual IEnumerable<StudyStudyType> StudyStudyTypes { get; set; }

    public virtual Org Org { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
