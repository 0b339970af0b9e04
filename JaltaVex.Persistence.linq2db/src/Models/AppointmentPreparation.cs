/*
 * Joins an appointment id to a preparation id, with navigations to both records.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentPreparation
    {
        public long AppointmentDbid { get; set; }
        public long PreparationDbid { get; set; }

        public Appointment Appointments { get; set; }
        public Preparation Preparations { get; set; }
    }
}
