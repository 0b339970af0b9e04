/*
 * Data record for a published document, with Dbid, OrgId, type and key strings, identifiers, a
 * content hash, status and timestamps.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class XdsPublishedDocument
{
    public long Dbid { get; set; }

    public string OrgId { get; set; }

    public string DocumentType { get; set; }

    public string DestinationKey { get; set; }

    public string DocumentKey { get; set; }

    /// <summary>
    /// Nullable, so a record may have no study, and StudyDb carries the related Study.
    /// </summary>
    public long? StudyDbid { get; set; }

    public string DocumentEntryUuid { get; set; }

    public string DocumentUniqueId { get; set; }

    public string ContentHash { get; set; }

    public int EntityStatus { get; set; }

    public DateTime? PublishedDateTime { get; set; }

    public DateTime UpdateDateTime { get; set; }

    public Study StudyDb { get; set; }
}
