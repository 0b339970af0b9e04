/*
 * Maps a dbo.StudyThreads row whose composite primary key (StudyOUID, OrgId) is also its foreign
 * key to one OrgStudyOUID, so each parent has at most one thread.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.StudyThreads")]
    public partial class StudyThread
    {
        private EntityRef<OrgStudyOUID> _OrgStudyOUID;

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string StudyOUID { get; set; }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string OrgId { get; set; }

        [Association(Name = "OrgStudyOUID_StudyThread", Storage = "_OrgStudyOUID", ThisKey = "StudyOUID,OrgId", OtherKey = "StudyOUID,OrgId", IsForeignKey = true)]
        public OrgStudyOUID OrgStudyOUID
        {
            get { return _OrgStudyOUID.Entity; }
            set
            {
                OrgStudyOUID previousValue = _OrgStudyOUID.Entity;
                if (previousValue != value || !_OrgStudyOUID.HasLoadedOrAssignedValue)
                {
                    // The parent holds a single StudyThread reference rather than a set, so
                    // leaving the old parent means nulling that reference instead of calling
                    // Remove.
                    if (previousValue != null) { _OrgStudyOUID.Entity = null; previousValue.StudyThread = null; }
                    _OrgStudyOUID.Entity = value;
                    if (value != null) value.StudyThread = this;
                    // Both key parts are copied from the parent, so assigning a new parent changes
                    // this row's own primary key; null clears both parts.
                    StudyOUID = value != null ? value.StudyOUID : default(string);
                    OrgId = value != null ? value.OrgId : default(string);
                }
            }
        }
    }
}
