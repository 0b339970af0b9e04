/*
 * Links a user name to an appointment with a numeric role, a rank and an institution id, with
 * navigations to the appointment, institution and user.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentsUser
    {
        public long Dbid { get; set; }
        public long AppointmentDbid { get; set; }
        public string UserName { get; set; }
        public int RoleType { get; set; }
        public long Rank { get; set; }
        public string InstitutionId { get; set; }

        public Appointment AppointmentDb { get; set; }
        public OrgInstitution Institution { get; set; }
        public User Users { get; set; }
    }
}
