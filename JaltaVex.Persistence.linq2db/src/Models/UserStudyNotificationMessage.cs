/*
 * Notification message about a study for a user. StudyDbid, MessageType, DateTime and IsProcessed
 * are all nullable, and CompressedStateXml is a raw byte array that is never decoded here.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserStudyNotificationMessage
    {
        public long Uid { get; set; }
        public string UserName { get; set; }
        public long? StudyDbid { get; set; }
        public int? MessageType { get; set; }
        public DateTime? DateTime { get; set; }
        public bool? IsProcessed { get; set; }
        public string NotifyArgsExt { get; set; }
        public byte[] CompressedStateXml { get; set; }

        public Study StudyDb { get; set; }
        public User Users { get; set; }
    }
}
