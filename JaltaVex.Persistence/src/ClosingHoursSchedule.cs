/*
 * Maps, with LINQ to SQL, a closing-hours schedule row that belongs to one ClosingHour through
 * ClosingHoursDBID. The ClosingHour setter keeps that key and the parent's ClosingHoursSchedules
 * collection in step with the reference.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ClosingHoursSchedules")]
    public partial class ClosingHoursSchedule
    {
        private EntityRef<ClosingHour> _ClosingHour;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long ClosingHoursScheduleDBID { get; set; }

        [Column(DbType = "BigInt NOT NULL")]
        public long ClosingHoursDBID { get; set; }

        [Association(Name = "ClosingHour_ClosingHoursSchedule", Storage = "_ClosingHour", ThisKey = "ClosingHoursDBID", OtherKey = "ClosingHoursDBID", IsForeignKey = true)]
        public ClosingHour ClosingHour
        {
            get { return _ClosingHour.Entity; }
            set
            {
                ClosingHour previousValue = _ClosingHour.Entity;
                // The HasLoadedOrAssignedValue check lets the first assignment through even when
                // it equals the current value, which marks the reference as set.
                if (previousValue != value || !_ClosingHour.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _ClosingHour.Entity = null; previousValue.ClosingHoursSchedules.Remove(this); }
                    _ClosingHour.Entity = value;
                    if (value != null) value.ClosingHoursSchedules.Add(this);
                    // Clearing the link writes 0 into ClosingHoursDBID.
                    ClosingHoursDBID = value != null ? value.ClosingHoursDBID : default(long);
                }
            }
        }
    }
}
