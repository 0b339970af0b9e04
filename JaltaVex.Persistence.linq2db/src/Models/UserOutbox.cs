/*
 * Outbox entry for a user. StudyMessageUid is nullable, so an entry can exist with no study
 * message id.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserOutbox
    {

        public long Uid { get; set; }
        public string UserName { get; set; }
        public long? StudyMessageUid { get; set; }
        public StudyMessage StudyMessageU { get; set; }
        public User Users { get; set; }
    }
}
