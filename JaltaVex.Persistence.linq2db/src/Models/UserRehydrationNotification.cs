/*
 * Pairs a study with a user. ReadyToSend is a plain bool, so a new instance starts as false.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserRehydrationNotification
    {
        public long StudyDbid { get; set; }
        public string UserName { get; set; }
        public bool ReadyToSend { get; set; }
        public Study Study { get; set; }
        public User Users { get; set; }
    }
}
