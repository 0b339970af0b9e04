/*
 * Maps a dbo.StudyPriors row that links two parents: a GatewayPACSTarget through the string
 * GatewayPACSTargetDBID matched to that target's DBID, and an optional Study through the nullable
 * StudyDBID. Each setter detaches this row from its old parent's StudyPriors set, attaches it to
 * the new parent's set and copies the parent's key into the matching column, so both parents list
 * the same row object. Clearing the target writes null into the string column, and clearing the
 * study writes null into the long? column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.StudyPriors")]
    public partial class StudyPrior
    {
        private EntityRef<GatewayPACSTarget> _GatewayPACSTarget;
        private EntityRef<Study> _Study;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long DBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string GatewayPACSTargetDBID { get; set; }

        [Column(DbType = "BigInt")]
        public long? StudyDBID { get; set; }

        [Association(Name = "GatewayPACSTarget_StudyPrior", Storage = "_GatewayPACSTarget", ThisKey = "GatewayPACSTargetDBID", OtherKey = "DBID", IsForeignKey = true)]
        public GatewayPACSTarget GatewayPACSTarget
        {
            get { return _GatewayPACSTarget.Entity; }
            set
            {
                GatewayPACSTarget previousValue = _GatewayPACSTarget.Entity;
                // The second test lets a first assignment through on a new object even when value
                // equals the unloaded null, so the reference is marked as assigned.
                if (previousValue != value || !_GatewayPACSTarget.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _GatewayPACSTarget.Entity = null; previousValue.StudyPriors.Remove(this); }
                    _GatewayPACSTarget.Entity = value;
                    if (value != null) value.StudyPriors.Add(this);
                    // A target whose DBID is "t1" gives GatewayPACSTargetDBID "t1".
                    GatewayPACSTargetDBID = value != null ? value.DBID : default(string);
                }
            }
        }

        [Association(Name = "Study_StudyPrior", Storage = "_Study", ThisKey = "StudyDBID", OtherKey = "StudyDBID", IsForeignKey = true)]
        public Study Study
        {
            get { return _Study.Entity; }
            set
            {
                Study previousValue = _Study.Entity;
                // Handled apart from the target reference; the two setters never touch each
                // other's column.
                if (previousValue != value || !_Study.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Study.Entity = null; previousValue.StudyPriors.Remove(this); }
                    _Study.Entity = value;
                    if (value != null) value.StudyPriors.Add(this);
                    StudyDBID = value != null ? value.StudyDBID : default(long?);
                }
            }
        }
    }
}
