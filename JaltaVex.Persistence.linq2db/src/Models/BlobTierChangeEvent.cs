/*
 * A plain record with every field except Uid stored as a string, so Sequencer values compare as
 * text, not as numbers.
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
