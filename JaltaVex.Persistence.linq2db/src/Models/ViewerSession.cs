/*
 * Viewer session for a user. It holds a nullable long UserSlotUid and a string UserSlotDbid beside
 * the UserSlotDb reference, and a string Id separate from the long Uid.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ViewerSession
    {
        public long Uid { get; set; }
        public string Id { get; set; }
        public DateTime? Created { get; set; }
        public string UserName { get; set; }
        public string Tag { get; set; }
        public long? UserSlotUid { get; set; }
        public string UserSlotDbid { get; set; }

        public UserSlot UserSlotDb { get; set; }
        public User Users { get; set; }
    }
}
