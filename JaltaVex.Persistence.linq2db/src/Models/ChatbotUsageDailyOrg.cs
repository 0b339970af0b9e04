/*
 * Per-day org and role-group figures kept apart from ChatbotUsageDaily. DistinctUsers for two days
 * cannot simply be added, because a user seen on both days would be counted twice.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ChatbotUsageDailyOrg
    {
        public DateTime Day { get; set; }
        public string OrgId { get; set; }
        public string RoleGroup { get; set; }
        public int DistinctUsers { get; set; }
        public int? DurationMsP95 { get; set; }
    }
}
