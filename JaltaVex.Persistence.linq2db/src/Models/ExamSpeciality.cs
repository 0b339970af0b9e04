/*
 * A link row that joins an Exam to a RadSpecialtyType, whose id is SpecialityDbid and whose
 * reference is SpecialityDb.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class ExamSpeciality
    {
        public long Dbid { get; set; }
        public long ExamDbid { get; set; }
        public long SpecialityDbid { get; set; }

        // Navigation properties
        public Exam ExamDb { get; set; }
        public RadSpecialtyType SpecialityDb { get; set; }
    }
}
