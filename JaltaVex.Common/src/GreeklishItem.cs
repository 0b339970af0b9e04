/*
 * Holds a Greeklish string with two flags, Fivi and Bi.
 */
namespace JaltaVex.Common
{
    public class GreeklishItem
    {
        public string Greeklish { get; set; }
        public bool Fivi { get; set; }
        public bool Bi { get; set; }
    }
}
