/*
 * One metric row for a single request, mixing timing, outcome flags, role and org data, token and
 * cost figures, and question details. It has no logic, and many fields are nullable.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotRequestMetric
    {
        public long Id { get; set; }
        public Guid InteractionId { get; set; }
        /// <summary>
        /// DurationMs is an int, so it holds at most 2147483647 ms, about 24.8 days.
        /// </summary>
        public int DurationMs { get; set; }
        public bool Abstained { get; set; }
        public bool IsError { get; set; }
        public string Role { get; set; }
        public bool Technical { get; set; }
        public float? TopSimilarity { get; set; }
        public string OrgId { get; set; }
        public DateTime CreatedUtc { get; set; }
        public string OrgRole { get; set; }
        public string RoleGroup { get; set; }
        public string UserName { get; set; }
        public string ActorUserName { get; set; }
        public string Outcome { get; set; }
        /// <summary>
        /// The token counts and the cost are nullable. A LINQ Sum over int? or decimal? skips
        /// nulls, so missing values count as zero in totals.
        /// </summary>
        public int? InputTokens { get; set; }
        public int? OutputTokens { get; set; }
        public decimal? EstimatedCost { get; set; }
        public string Topic { get; set; }
        public string SourceType { get; set; }
        public bool TopicEstimated { get; set; }
        public string QuestionType { get; set; }
        public int? QuestionLength { get; set; }
        public string QuestionHash { get; set; }
        public Guid? ConversationId { get; set; }
        /// <summary>
        /// CitedDocIds is a single string, so an id list must be packed into text and split again
        /// by readers.
        /// </summary>
        public string CitedDocIds { get; set; }
        public float? TopRerankerScore { get; set; }
    }
}
