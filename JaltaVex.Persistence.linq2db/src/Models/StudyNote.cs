/*
 * Note on a study stored as bytes, with an optional viewer state, author name and creation time,
 * private and historical flags, a Guid, and tags attached through StudyNotesTag records.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyNote
{
    public long Dbid { get; set; }

    public long StudyDbid { get; set; }

    public byte[] Note { get; set; }

    public DateTime CreatedDate { get; set; }

    public string CreatedBy { get; set; }

    public byte[] ViewerState { get; set; }

    public bool IsPrivate { get; set; }

    public string OrgId { get; set; }

    public Guid StudyNotesGuid { get; set; }

    public bool IsHistorical { get; set; }

    public IEnumerable<StudyNotesTag> StudyNotesTags { get; set; }

    public Org Org { get; set; }

    public Study StudyDb { get; set; }

    public User Users { get; set; }
}
