/*
 * Daily totals per Day, OrgId, RoleGroup and Topic, kept as counts and sums rather than averages.
 * An average comes from dividing, for example DurationMsSum 4500 over Questions 3 gives 1500 ms.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotUsageDaily
    {
        public DateTime Day { get; set; }
        public string OrgId { get; set; }
        public string RoleGroup { get; set; }
        public string Topic { get; set; }
        public int Questions { get; set; }
        public int Answered { get; set; }
        public int DontKnow { get; set; }
        public int Errors { get; set; }
        public int Blocked { get; set; }
        public long DurationMsSum { get; set; }
        public long InputTokens { get; set; }
        public long OutputTokens { get; set; }
        public decimal EstimatedCost { get; set; }
        public int RatingCount { get; set; }
        /// <summary>
        /// RatingSum and RatingCount are both int, so RatingSum / RatingCount truncates (9 / 2
        /// gives 4). Convert before dividing and check RatingCount for zero.
        /// </summary>
        public int RatingSum { get; set; }
        public int SmallTalk { get; set; }
    }
}
