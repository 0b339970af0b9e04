/*
 * Maps a dbo.StudyMessages row keyed by the identity UID and optionally tied to a Study; StudyDBID
 * is a nullable bigint, so a message can exist without a study.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.StudyMessages")]
    public partial class StudyMessage
    {
        private EntityRef<Study> _Study;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "BigInt")]
        public long? StudyDBID { get; set; }

        [Association(Name = "Study_StudyMessage", Storage = "_Study", ThisKey = "StudyDBID", OtherKey = "StudyDBID", IsForeignKey = true)]
        public Study Study
        {
            get { return _Study.Entity; }
            set
            {
                Study previousValue = _Study.Entity;
                if (previousValue != value || !_Study.HasLoadedOrAssignedValue)
                {
                    // The old study's set is updated only after the reference is cleared, so a
                    // callback into this setter from Remove sees no previous study and returns.
                    if (previousValue != null) { _Study.Entity = null; previousValue.StudyMessages.Remove(this); }
                    _Study.Entity = value;
                    if (value != null) value.StudyMessages.Add(this);
                    // Clearing Study sets StudyDBID to null, not 0, because the column is long?.
                    StudyDBID = value != null ? value.StudyDBID : default(long?);
                }
            }
        }
    }
}
