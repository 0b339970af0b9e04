/*
 * Message for a user slot. The slot id is the string UserSlot, so the slot object is named
 * UserSlot1, since a class cannot declare two members with the same name. NotitificationUid is
 * nullable.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotMessage
    {
        public long Uid { get; set; }
        public string UserSlot { get; set; }
        public int MessageType { get; set; }
        public DateTime DateTime { get; set; }
        public bool? IsProcessed { get; set; }
        public string NotifyArgsExt { get; set; }
        public long? NotitificationUid { get; set; }

        public UserSlot UserSlot1 { get; set; }
        public UserSlotNotification NotitificationU { get; set; }
    }
}
