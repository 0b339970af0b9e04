/*
 * A feedback row for one conversation Guid, with no logic.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotConversationFeedback
    {
        public long Id { get; set; }
        public Guid ConversationId { get; set; }
        /// <summary>
        /// Rating is a byte, so it only holds 0 to 255. Categories is a single string, so several
        /// categories must be packed and split in one agreed format.
        /// </summary>
        public byte Rating { get; set; }
        public string Categories { get; set; }
        public string Comment { get; set; }
        public string Source { get; set; }
        public string OrgId { get; set; }
        public string CreatedByUserName { get; set; }
        public string OrgRole { get; set; }
        public string RoleGroup { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
