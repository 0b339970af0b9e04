/*
 * A per-interaction feedback row that keeps the rating, role, similarity score, query text and
 * markdown answer on the same record, with no logic.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotFeedback
    {
        public long Id { get; set; }
        public Guid InteractionId { get; set; }
        public byte Rating { get; set; }
        public string Role { get; set; }
        public bool Technical { get; set; }
        public bool Abstained { get; set; }
        public float? TopSimilarity { get; set; }
        public string Query { get; set; }
        public string AnswerMarkdown { get; set; }
        /// <summary>
        /// RetrievedDocIds is one string, so a list of ids must be joined and split by writers and
        /// readers in the same format.
        /// </summary>
        public string RetrievedDocIds { get; set; }
        public string OrgId { get; set; }
        public string CreatedByUserName { get; set; }
        public DateTime CreatedUtc { get; set; }
        /// <summary>
        /// UpdatedUtc stays null until it is set. CreatedUtc is non-nullable and is
        /// DateTime.MinValue if it is never assigned.
        /// </summary>
        public DateTime? UpdatedUtc { get; set; }
        public string OrgRole { get; set; }
        public string RoleGroup { get; set; }
        public string Categories { get; set; }
        public string Comment { get; set; }
    }
}
