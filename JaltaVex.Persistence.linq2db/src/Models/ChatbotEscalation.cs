/*
 * Records one escalation with an optional conversation, ticket id, token counts and decimal cost.
 * Everything except Id and CreatedUtc may be null, and the class has no logic.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotEscalation
    {
        public long Id { get; set; }
        public Guid? ConversationId { get; set; }
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public string Kind { get; set; }
        public long? TicketId { get; set; }
        public int? InputTokens { get; set; }
        public int? OutputTokens { get; set; }
        public decimal? EstimatedCost { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
