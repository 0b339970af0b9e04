/*
 * Age range for a user slot. Each bound is a nullable int and can be null on its own, without the
 * other.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotRadSpecialtyAgeRange
    {
        public long Dbid { get; set; }
        public int? AgeRangeLowerBound { get; set; }
        public int? AgeRangeUpperBound { get; set; }
        public string UserSlotDbid { get; set; }

        public UserSlot UserSlotDb { get; set; }
    }
}
