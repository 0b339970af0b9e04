/*
 * Pairs an appointment id with a study id, linking an appointment to an external prior study.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentExternalPrior
    {
        public long AppointmentDbid { get; set; }
        public long StudyDbid { get; set; }

        public Appointment Appointments { get; set; }
        public Study Study { get; set; }
    }
}
