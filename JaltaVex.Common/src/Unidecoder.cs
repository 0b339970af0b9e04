/*
 * Tries to produce text that fits a Windows code page, and transliterates characters only as a
 * last resort. Convert first runs Greeklish conversion when it applies, then checks whether the
 * text encodes without error in code pages 1252, 1250 and 1254 in turn. If one of them succeeds,
 * the text is returned as it is and the result is true. Otherwise each character is replaced from
 * the Characters table and the result is false, although output still holds the transliteration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JaltaVex.Common
{
    /// <summary>
    /// Unidecoder
    /// </summary>
    public static partial class Unidecoder
    {
        /// <summary>
        /// character mapping
        /// </summary>
        private static readonly Dictionary<int, string[]> Characters = CWs.Cw0x.Get();

        /// <summary>
        /// convert unicode to ascii
        /// </summary>
        /// <param name="input">Unicode</param>
        /// <param name="output">Ascii</param>
        /// <returns>success</returns>
        public static bool Convert(string input, out string output)
        {
            // Output starts as the input, so a null or empty input is returned unchanged with
            // success.
            output = input;

            if (string.IsNullOrEmpty(input))
                return true;

            string text = Greeklish.IsApplicable( input ) ? 
                                  Greeklish.Convert( input ) : 
                                  input;
            output = text;

            bool success = false;
            Encoding e = Encoding.GetEncoding(1252, new EncoderExceptionFallback(), new DecoderExceptionFallback()); // 1252 western european
            try
            {
                // The bytes are discarded; the exception fallback makes GetBytes throw on any
                // character it cannot encode, so this only tests whether the text fits.
                e.GetBytes(text);
                success = true;
            }
            catch (Exception)
            {
                PlatformLogger.LogDebug("cannot decode 1252");
            }
            
            if (!success)
            {
                var e2 = Encoding.GetEncoding(1250, new EncoderExceptionFallback(), new DecoderExceptionFallback()); // 1250 eastern european
                try
                {
                    e2.GetBytes(text);
                    success = true;
                }
                catch (Exception)
                {
                    PlatformLogger.LogDebug("cannot decode 1250");
                }
            }
            if (!success)
            {
                var eT = Encoding.GetEncoding(1254, new EncoderExceptionFallback(), new DecoderExceptionFallback()); // 1254 turkish
                try
                {
                    eT.GetBytes(text);
                    success = true;
                }
                catch (Exception)
                {
                    PlatformLogger.LogDebug("cannot decode 1250");
                }
            }
            if (!success)
            {
                //Transliterate unicode
                StringBuilder sb = new StringBuilder();
                foreach (char c in text.ToCharArray())
                {
                    // Each UTF-16 unit is split into a table key and a position, e.g. 0x0416 gives
                    // block 4 and index 0x16. Each table array must therefore hold 256 entries,
                    // and blocks missing from the table become "[?]".
                    int block = c >> 8;
                    int index = c & 0xff;
                    if (Characters.ContainsKey(block))
                        sb.Append(Characters[block][index]);
                    else
                        sb.Append("[?]");
                }
                output = sb.ToString();
            }
         
            return success;
        }
    }
}
