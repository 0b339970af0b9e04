/*
 * Maps a dbo.SMSMessages row that is the parent of ExamReminder and SMSDestination rows. The
 * constructor's callbacks set or clear each child's SMSMessage reference as the child enters or
 * leaves a set.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.SMSMessages")]
    public partial class SMSMessage
    {
        private EntitySet<ExamReminder> _ExamReminders;
        private EntitySet<SMSDestination> _SMSDestinations;

        public SMSMessage()
        {
            _ExamReminders = new EntitySet<ExamReminder>(e => e.SMSMessage = this, e => e.SMSMessage = null);
            _SMSDestinations = new EntitySet<SMSDestination>(e => e.SMSMessage = this, e => e.SMSMessage = null);
        }

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long DBID { get; set; }

        /// <summary>
        /// The children join on different column names: ExamReminder rows carry SMSMessageDBID
        /// while SMSDestination rows carry SMSDBID, and both are matched against DBID.
        /// </summary>
        [Association(Name = "SMSMessage_ExamReminder", Storage = "_ExamReminders", ThisKey = "DBID", OtherKey = "SMSMessageDBID")]
        public EntitySet<ExamReminder> ExamReminders { get { return _ExamReminders; } set { _ExamReminders.Assign(value); } }

        [Association(Name = "SMSMessage_SMSDestination", Storage = "_SMSDestinations", ThisKey = "DBID", OtherKey = "SMSDBID")]
        public EntitySet<SMSDestination> SMSDestinations { get { return _SMSDestinations; } set { _SMSDestinations.Assign(value); } }
    }
}
