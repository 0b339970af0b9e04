/*
 * Holds one organisation node as plain settable properties with no logic. Its scalar columns sit
 * beside references to the owning Org and to related storage commit requests, study nodes and
 * studies.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgNode
    {
        /// <summary>
        /// Two identifiers coexist, the numeric Uid and the string Id, and nothing here ties one to
        /// the other, so a lookup must use whichever one its key matches.
        /// </summary>
        public long Uid { get; set; }
        public string Id { get; set; }
        public string OrgId { get; set; }
        public int? Rank { get; set; }
        public int? RankComputeInterval { get; set; }
        public DateTime? LastRankComputeTime { get; set; }
        public string AccessCode { get; set; }
        /// <summary>
        /// IsCentralNode and IsLocalNode are separate nullable flags, so the type allows both to be
        /// true, both false, or either unknown.
        /// </summary>
        public bool? IsCentralNode { get; set; }
        public bool? IsLocalNode { get; set; }
        public string PublicName { get; set; }
        public DateTime? LastSyncDate { get; set; }
        public bool? IsOffline { get; set; }
        public string FriendlyName { get; set; }
        public int? NodeBit { get; set; }
        public long? LastDcMessageNo { get; set; }
        public string PatientIdCreationPrefix { get; set; }
        public string StudyOuidCreationPrefix { get; set; }
        public string AccessionNumberCreationPrefix { get; set; }
        public string GridIisPublicName { get; set; }
        public string RenIisPublicName { get; set; }

        public Org Org { get; set; }
        public IEnumerable<StorageCommitRequest> StorageCommitRequests { get; set; }
        public IEnumerable<StudyNode> StudyNodes { get; set; }
        public IEnumerable<Study> Studies { get; set; }
    }
}
