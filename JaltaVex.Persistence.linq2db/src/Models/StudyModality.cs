/*
 * Named modality owned by an org, linked to studies through the StudyStudyModality join records it
 * lists.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyModality
{
    public long ModalityDbid { get; set; }

    public string ModalityName { get; set; }

    public string OrgId { get; set; }

    public Org Org { get; set; }

    public IEnumerable<StudyStudyModality> StudyStudyModalities { get; set; }
}
