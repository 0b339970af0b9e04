/*
 * Describes one organisation-specific status entry with its position, type code, status id, active
 * flag, custom name and colour, and an auto-send switch.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgStatus
    {
        public long OrgStatusDbid { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// StatusOrderNum is a short, so positions run from -32768 to 32767, and the class does not
        /// check for duplicates.
        /// </summary>
        public short StatusOrderNum { get; set; }
        public byte Type { get; set; }
        public int StatusId { get; set; }
        public bool IsActive { get; set; }
        public string CustomName { get; set; }
        public string CustomColour { get; set; }
        public bool AutoSendReport { get; set; }

        public Org Org { get; set; }
    }
}
