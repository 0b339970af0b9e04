/*
 * Links a working-hours entry to an org contract by OrgId and ContractCode, with a reference to
 * each.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserWorkingHoursContract
    {
        public long UserWorkingHoursDbid { get; set; }
        public string OrgId { get; set; }
        public string ContractCode { get; set; }

        public OrgContract OrgContracts { get; set; }
        public UserWorkingHour UserWorkingHours { get; set; }
    }
}
