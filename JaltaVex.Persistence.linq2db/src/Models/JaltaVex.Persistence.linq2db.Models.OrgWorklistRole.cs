/*
 * Joins a worklist to a role by holding the worklist's string id and a role name, plus a separate
 * numeric Uid and string Dbid.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgWorklistRole
    {
        public long Uid { get; set; }
        public string RoleName { get; set; }
        public string OrgWorklistDbid { get; set; }
        public string Dbid { get; set; }

        public OrgWorklist OrgWorklistDb { get; set; }
        /// <summary>
        /// Roles is a single Role reference despite its plural name.
        /// </summary>
        public Role Roles { get; set; }
    }
}
