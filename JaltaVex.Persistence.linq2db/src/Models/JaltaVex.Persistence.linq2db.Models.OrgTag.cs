/*
 * Describes a tag defined in an organisation, with its type, name, creation details, comment and
 * the study notes that carry it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgTag
    {
        public long Dbid { get; set; }
        public string OrgId { get; set; }
        public int TagType { get; set; }
        public string TagName { get; set; }
        public DateTime DateCreated { get; set; }
        public string CreatedBy { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Users is a single User reference despite its plural name, and there is no Org reference
        /// beside OrgId.
        /// </summary>
        public User Users { get; set; }
        public IEnumerable<StudyNotesTag> StudyNotesTags { get; set; }
    }
}
