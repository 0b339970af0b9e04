/*
 * Encoding provider that resolves only the name UTF-8 wrapped in literal double quotes, returning
 * null otherwise so other providers handle every other name and code page.
 */
using System.Text;

namespace JaltaVex.Common
{
    internal class Utf8EncodingProvider : EncodingProvider
    {
        public override Encoding GetEncoding(string name)
        {
            switch (name)
            {
                // heavily misused
                case "\"UTF-8\"":
                    return Encoding.UTF8;
                default:
                    return null;
            }
        }

        public override Encoding GetEncoding(int codepage)
        {
            return null;
        }

        /// <summary>
        /// Registration affects the whole process; the HTTP client factory's static constructor
        /// calls this.
        /// </summary>
        public static void Register()
        {
            Encoding.RegisterProvider(new Utf8EncodingProvider());
        }
    }
}
