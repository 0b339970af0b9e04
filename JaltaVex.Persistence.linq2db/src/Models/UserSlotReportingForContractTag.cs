/*
 * Links a user slot to a tag string within an org, alongside Org and UserSlot references.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotReportingForContractTag
    {
        public string UserSlotDbid { get; set; }
        public string OrgId { get; set; }
        public string Tag { get; set; }

        public Org Org { get; set; }
        public UserSlot UserSlot { get; set; }
    }
}
