/*
 * Defines an organisation's quality concern type with a code, a name and a comment-required
 * switch, along with the study concerns that use it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgQualityConcernType
    {
        public long QualityConcernTypeDbid { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// IsArchived is only a flag, and nothing here hides archived rows, so queries must filter
        /// on it themselves.
        /// </summary>
        public bool IsArchived { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsCommentRequired { get; set; }

        public Org Org { get; set; }
        public IEnumerable<StudyQualityConcern> StudyQualityConcerns { get; set; }
    }
}
