/*
 * Records one status change of a user slot as a FromStatus and ToStatus int pair plus a byte Type,
 * with creator and creation time. TimeCreated is not nullable.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotStatusTransition
    {
        public long StatusTransitionDbid { get; set; }
        public string UserSlotDbid { get; set; }
        public int FromStatus { get; set; }
        public int ToStatus { get; set; }
        public byte Type { get; set; }
        public string CreatedBy { get; set; }
        public DateTime TimeCreated { get; set; }

        public UserSlot UserSlotDb { get; set; }
    }
}
