/*
 * Records a change of a blob URL from a previous access tier to a new one, with a sequencer
 * string.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class BlobTierChangeEvent
    {
        public long Uid { get; set; }
        public string Url { get; set; }
        public string PreviousTier { get; set; }
        public string AccessTier { get; set; }
        public string Sequencer { get; set; }
    }
}
