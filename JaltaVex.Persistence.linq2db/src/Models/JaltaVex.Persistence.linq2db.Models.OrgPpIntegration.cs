/*
 * Describes one per-organisation integration entry: its rank, title string id, button placement,
 * target URL, request method code and JWT settings.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgPpIntegration
    {
        public long OrgPpIntegrationDbid { get; set; }
        public string OrgId { get; set; }
        public short Rank { get; set; }
        public string TitleStrId { get; set; }
        /// <summary>
        /// ButtonLocation and Method are byte codes, so each can hold 0 to 255, and their meanings
        /// are not defined here.
        /// </summary>
        public byte ButtonLocation { get; set; }
        public string Url { get; set; }
        public byte Method { get; set; }
        public string JwtSignatureSecret { get; set; }
        public double? JwtExpirySeconds { get; set; }

        public Org Org { get; set; }
    }
}
