/*
 * Links a user slot to an org contract by OrgId and ContractCode. IsException is a plain bool and
 * defaults to false.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotReportingForContract
    {
        public string UserSlotDbid { get; set; }
        public string OrgId { get; set; }
        public string ContractCode { get; set; }
        public bool IsException { get; set; }

        public OrgContract OrgContracts { get; set; }
        public UserSlot UserSlot { get; set; }
    }
}
