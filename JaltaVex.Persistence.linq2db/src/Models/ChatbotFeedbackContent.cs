/*
 * Holds the question and answer text for one InteractionId, with who de-identified it. A null
 * ConsentedUtc means no consent time was stored.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotFeedbackContent
    {
        public long Id { get; set; }
        public Guid InteractionId { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public string DeidentifiedBy { get; set; }
        public DateTime? ConsentedUtc { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
