/*
 * Stores one raw HL7 message string against a string GatewayDbid, with a separate Gateway
 * reference.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class GatewayHl7Message
    {
        public long Dbid { get; set; }
        public string GatewayDbid { get; set; }
        public string Hl7Message { get; set; }

        // Navigation properties
        public Gateway GatewayDb { get; set; }
    }
}
