/*
 * Stores transliteration entries as '|'-separated string constants, one per block, and turns them
 * into a lookup from block number to an array indexed by a character's low byte. Get splits the
 * constants again and builds a new dictionary on every call, so callers that look up often should
 * keep the result. Block 0x00 is made of 128 one-character ASCII strings followed by the split
 * Block00. Every other block is just its constant split on '|'. Two separators in a row give an
 * empty entry, and the last entry has no trailing separator. For example, U+0416 is read as block
 * 0x04, element 0x16.
 */
using System.Collections.Generic;
using System.Linq;

namespace JaltaVex.Common.CWs
{
    /// <summary>
    /// Transliteration table of Unidecoder: for each block (the high byte of a character) the
    /// Latin text of its 256 characters, indexed by the low byte. Held are the blocks whose letters
    /// lie outside code pages 1252/1250/1254 and have a common Latin transliteration; Unidecoder
    /// writes "[?]" for characters of any other block. Inside a block "[?]" marks a character with
    /// no transliteration and an empty entry one that is dropped (combining marks, controls).
    /// </summary>
    internal static class Cw0x
    {
        /// <summary>
        /// Builds the table: block number to 256 strings.
        /// </summary>
        public static Dictionary<int, string[]> Get()
        {
            // Basic Latin maps to itself, so text outside the code pages keeps its ASCII letters.
            string[] latin = Enumerable.Range(0, 0x80).Select(i => ((char)i).ToString()).Concat(Block00.Split('|')).ToArray();
            // The entry is patched after the array is built, because a '|' inside Block00 would be
            // taken as a separator and split that slot in two. Index 0xA6 is 0x80 + 0x26, so this
            // overwrites element 0x26 of the split Block00, whatever it holds.
            latin[0xA6] = "|"; // broken bar; '|' separates the entries below
            // Array lengths are not checked here. Adding or removing a separator in any constant
            // shifts every later entry of that block to a different low byte, with no error. Only
            // the seven listed blocks exist as keys.
            return new Dictionary<int, string[]>
            {
                { 0x00, latin },
                { 0x01, Block01.Split('|') },
                { 0x02, Block02.Split('|') },
                { 0x03, Block03.Split('|') },
                { 0x04, Block04.Split('|') },
                { 0x1E, Block1E.Split('|') },
                { 0x20, Block20.Split('|') }
            };
        }

        /// <summary>U+0000: Latin-1 Supplement (U+0080-U+00FF; U+0000-U+007F are filled in by Get).</summary>
        private const string Block00 =
            "||||||||||||||||" +
            "||||||||||||||||" +
            " |!|C/|PS|$?|Y=||SS|\"|(c)|a|<<|!||(r)|-|" +
            "deg|+-|2|3|'|u|P|*|,|1|o|>>| 1/4| 1/2| 3/4|?|" +
            "A|A|A|A|A|A|AE|C|E|E|E|E|I|I|I|I|" +
            "D|N|O|O|O|O|O|x|O|U|U|U|U|Y|Th|ss|" +
            "a|a|a|a|a|a|ae|c|e|e|e|e|i|i|i|i|" +
            "d|n|o|o|o|o|o|/|o|u|u|u|u|y|th|y";

        /// <summary>U+0100: Latin Extended-A and -B.</summary>
        private const string Block01 =
            "A|a|A|a|A|a|C|c|C|c|C|c|C|c|D|d|" +
            "D|d|E|e|E|e|E|e|E|e|E|e|G|g|G|g|" +
            "G|g|G|g|H|h|H|h|I|i|I|i|I|i|I|i|" +
            "I|i|IJ|ij|J|j|K|k|q|L|l|L|l|L|l|L|" +
            "l|L|l|N|n|N|n|N|n|'n|NG|ng|O|o|O|o|" +
            "O|o|OE|oe|R|r|R|r|R|r|S|s|S|s|S|s|" +
            "S|s|T|t|T|t|T|t|U|u|U|u|U|u|U|u|" +
            "U|u|U|u|W|w|Y|y|Y|Z|z|Z|z|Z|z|s|" +
            "b|B|B|b|[?]|[?]|O|C|c|[?]|D|D|d|[?]|E|E|" +
            "E|F|f|G|G|hv|I|I|K|k|l|[?]|M|N|n|O|" +
            "O|o|OI|oi|P|p|[?]|[?]|[?]|SH|[?]|t|T|t|T|U|" +
            "u|U|V|Y|y|Z|z|ZH|[?]|[?]|zh|[?]|[?]|[?]|[?]|[?]|" +
            "[?]|[?]|[?]|[?]|DZ|Dz|dz|LJ|Lj|lj|NJ|Nj|nj|A|a|I|" +
            "i|O|o|U|u|U|u|U|u|U|u|U|u|e|A|a|" +
            "A|a|AE|ae|G|g|G|g|K|k|O|o|O|o|ZH|zh|" +
            "j|DZ|Dz|dz|G|g|[?]|W|N|n|A|a|AE|ae|O|o";

        /// <summary>U+0200: Latin Extended-B, IPA and spacing modifier letters.</summary>
        private const string Block02 =
            "A|a|A|a|E|e|E|e|I|i|I|i|O|o|O|o|" +
            "R|r|R|r|U|u|U|u|S|s|T|t|GH|gh|H|h|" +
            "N|d|OU|ou|Z|z|A|a|E|e|O|o|O|o|O|o|" +
            "O|o|Y|y|l|n|t|[?]|[?]|[?]|A|C|c|L|T|s|" +
            "z|'|'|B|[?]|V|E|e|J|j|[?]|q|R|r|Y|y|" +
            "a|a|[?]|b|o|c|d|d|e|e|e|e|[?]|[?]|[?]|[?]|" +
            "g|[?]|[?]|g|[?]|h|h|[?]|i|i|[?]|l|l|l|[?]|m|" +
            "m|m|n|n|[?]|o|[?]|[?]|[?]|r|r|r|r|r|r|r|" +
            "[?]|[?]|s|sh|[?]|[?]|sh|t|t|[?]|u|v|v|w|y|[?]|" +
            "z|z|zh|zh|'|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|j|k|[?]|" +
            "q|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|h|h|" +
            "h|[?]|j|r|[?]|[?]|[?]|w|y|'|\"|'|'|[?]|[?]|[?]|" +
            "[?]|[?]|[?]|[?]|[?]|[?]|^|^|'|[?]|[?]|`|,|[?]|[?]|[?]|" +
            ":|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|~|[?]|[?]|[?]|" +
            "[?]|l|s|x|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|" +
            "[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]";

        /// <summary>U+0300: Combining diacritics (dropped), Greek and Coptic.</summary>
        private const string Block03 =
            "||||||||||||||||" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]| |[?]|[?]|[?]|;|J|" +
            "[?]|[?]|[?]|[?]| | |A|[?]|E|I|I|[?]|O|[?]|Y|O|" +
            "i|A|V|G|D|E|Z|I|Th|I|K|L|M|N|X|O|" +
            "P|R|[?]|S|T|Y|F|Ch|Ps|O|I|Y|a|e|i|i|" +
            "y|a|v|g|d|e|z|i|th|i|k|l|m|n|x|o|" +
            "p|r|s|s|t|y|f|ch|ps|o|i|y|o|y|o|[?]|" +
            "v|th|Y|y|y|f|p|[?]|[?]|[?]|[?]|st|[?]|w|[?]|q|" +
            "[?]|ss|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|" +
            "k|r|[?]|[?]|th|e|[?]|[?]|[?]|[?]|[?]|[?]|r|[?]|[?]|[?]";

        /// <summary>U+0400: Cyrillic.</summary>
        private const string Block04 =
            "E|Yo|Dj|Gj|Ye|Dz|I|Yi|J|Lj|Nj|C|Kj|I|U|Dz|" +
            "A|B|V|G|D|E|Zh|Z|I|Y|K|L|M|N|O|P|" +
            "R|S|T|U|F|Kh|Ts|Ch|Sh|Shch||Y||E|Yu|Ya|" +
            "a|b|v|g|d|e|zh|z|i|y|k|l|m|n|o|p|" +
            "r|s|t|u|f|kh|ts|ch|sh|shch||y||e|yu|ya|" +
            "e|yo|dj|gj|ye|dz|i|yi|j|lj|nj|c|kj|i|u|dz|" +
            "O|o|E|e|[?]|[?]|Ya|ya|[?]|[?]|U|u|[?]|[?]|Ks|ks|" +
            "Ps|ps|F|f|Y|y|Y|y|U|u|[?]|[?]|O|o|[?]|[?]|" +
            "[?]|[?]|[?]||||||||Y|y|[?]|[?]|R|r|" +
            "G|g|G|g|G|g|Zh|zh|Z|z|K|k|K|k|K|k|" +
            "[?]|[?]|N|n|[?]|[?]|P|p|H|h|S|s|T|t|U|u|" +
            "U|u|Kh|kh|[?]|[?]|Ch|ch|Ch|ch|H|h|[?]|[?]|[?]|[?]|" +
            "[?]|Zh|zh|K|k|L|l|N|n|N|n|[?]|[?]|M|m||" +
            "A|a|A|a|[?]|[?]|E|e|E|e|E|e|Zh|zh|Z|z|" +
            "[?]|[?]|I|i|I|i|O|o|O|o|O|o|E|e|U|u|" +
            "U|u|U|u|Ch|ch|G|g|Y|y|G|g|Kh|kh|Kh|kh";

        /// <summary>U+1E00: Latin Extended Additional.</summary>
        private const string Block1E =
            "A|a|B|b|B|b|B|b|C|c|D|d|D|d|D|d|" +
            "D|d|D|d|E|e|E|e|E|e|E|e|E|e|F|f|" +
            "G|g|H|h|H|h|H|h|H|h|H|h|I|i|I|i|" +
            "K|k|K|k|K|k|L|l|L|l|L|l|L|l|M|m|" +
            "M|m|M|m|N|n|N|n|N|n|N|n|O|o|O|o|" +
            "O|o|O|o|P|p|P|p|R|r|R|r|R|r|R|r|" +
            "S|s|S|s|S|s|S|s|S|s|T|t|T|t|T|t|" +
            "T|t|U|u|U|u|U|u|U|u|U|u|V|v|V|v|" +
            "W|w|W|w|W|w|W|w|W|w|X|x|X|x|Y|y|" +
            "Z|z|Z|z|Z|z|h|t|w|y|a|s|s|s|SS|[?]|" +
            "A|a|A|a|A|a|A|a|A|a|A|a|A|a|A|a|" +
            "A|a|A|a|A|a|A|a|E|e|E|e|E|e|E|e|" +
            "E|e|E|e|E|e|E|e|I|i|I|i|O|o|O|o|" +
            "O|o|O|o|O|o|O|o|O|o|O|o|O|o|O|o|" +
            "O|o|O|o|U|u|U|u|U|u|U|u|U|u|U|u|" +
            "U|u|Y|y|Y|y|Y|y|Y|y|[?]|[?]|[?]|[?]|Y|y";

        /// <summary>U+2000: General punctuation, super- and subscripts, currency signs.</summary>
        private const string Block20 =
            " | | | | | | | | | | ||||||" +
            "-|-|-|-|--|--|[?]|_|'|'|,|'|\"|\"|,,|\"|" +
            "+|++|*|>|.|..|...|-|\n|\n\n|||||| |" +
            "%0|%00|'|\"|[?]|'|[?]|[?]|[?]|<|>|*|!!|[?]| |[?]|" +
            "[?]|[?]|[?]|-|/|[?]|[?]|??|?!|!?|[?]|[?]|[?]|[?]|*|[?]|" +
            "[?]|[?]|%|~|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]| |" +
            "|||||[?]|||||||||||" +
            "0|i|[?]|[?]|4|5|6|7|8|9|+|-|=|(|)|n|" +
            "0|1|2|3|4|5|6|7|8|9|+|-|=|(|)|[?]|" +
            "a|e|o|x|[?]|h|k|l|m|n|p|s|t|[?]|[?]|[?]|" +
            "[?]|[?]|[?]|Fr|L|[?]|[?]|Pts|Rs|W|NS|D|EUR|[?]|[?]|[?]|" +
            "[?]|PHP|[?]|[?]|UAH|[?]|[?]|[?]|KZT|INR|TL|[?]|[?]|RUB|[?]|BTC|" +
            "[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|" +
            "||||||||||||||||" +
            "||||||||||||||||" +
            "|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]|[?]";
    }
}
