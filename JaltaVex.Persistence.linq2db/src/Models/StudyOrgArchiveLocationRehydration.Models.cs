/*
 * Data class holding an ImageDetails byte payload, with created and updated UTC times, linked to
 * one StudyOrgArchiveLocation; it only holds values.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyOrgArchiveLocationRehydration
{
    public long StudyOrgArchiveLocationUid { get; set; }

    public byte[] ImageDetails { get; set; } = null!;

    public DateTime CreatedUtc { get; set; }

    public DateTime UpatedUtc { get; set; }

    public virtual StudyOrgArchiveLocation StudyOrgArchiveLocations { get; set; } = null!;
}
