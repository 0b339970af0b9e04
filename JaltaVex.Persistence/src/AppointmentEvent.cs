/*
 * Maps an appointment event row with LINQ to SQL. The row links to its Appointment through the
 * OrgId and PlacerOrderNumber pair, and to its User through UserName. Each link setter keeps the
 * key columns and the parent's AppointmentEvents collection in step with the object reference.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.AppointmentEvents")]
    public partial class AppointmentEvent
    {
        private EntityRef<Appointment> _Appointment;
        private EntityRef<User> _User;

        /// <summary>
        /// The database identity fills this on insert, and AutoSync.OnInsert reads it back into the
        /// object; until then it holds 0.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long EventId { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string OrgId { get; set; }

        [Column(DbType = "VarChar(64) NOT NULL", CanBeNull = false)]
        public string PlacerOrderNumber { get; set; }

        [Association(Name = "Appointment_AppointmentEvent", Storage = "_Appointment", ThisKey = "OrgId,PlacerOrderNumber", OtherKey = "OrgId,PlacerOrderNumber", IsForeignKey = true)]
        public Appointment Appointment
        {
            get { return _Appointment.Entity; }
            set
            {
                // The reference is cleared before Remove. If the collection's remove callback then
                // sets this property to null, the re-entrant call sees no change and stops.
                Appointment previousValue = _Appointment.Entity;
                if (previousValue != value || !_Appointment.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Appointment.Entity = null; previousValue.AppointmentEvents.Remove(this); }
                    _Appointment.Entity = value;
                    if (value != null) value.AppointmentEvents.Add(this);
                    // Both key columns are copied from the new appointment, and both become null
                    // when the link is cleared.
                    OrgId = value != null ? value.OrgId : default(string);
                    PlacerOrderNumber = value != null ? value.PlacerOrderNumber : default(string);
                }
            }
        }

        [Association(Name = "User_AppointmentEvent", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _User.Entity = null; previousValue.AppointmentEvents.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.AppointmentEvents.Add(this);
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
