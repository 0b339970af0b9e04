/*
 * Links a user name and numeric role to one appointment document, with navigations to both the
 * document and the user.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentDocsUser
    {
        public long Dbid { get; set; }
        public long AppointmentDocDbid { get; set; }
        public string UserName { get; set; }
        public int RoleType { get; set; }

        public AppointmentDoc AppointmentDocDb { get; set; }
        public User Users { get; set; }
    }
}
