/*
 * Builds a phonetic key for one word, entirely inside the constructor. The constructor upper-cases
 * and pads the word, and Encode walks it left to right. At each position a letter rule appends key
 * letters to the shared _key builder and moves current on. The C, G and S rules live in EncodeC,
 * EncodeG and EncodeS, which return the next index through Add, so appending and advancing happen
 * in one step. At, StringAt and IsVowel read around the current position without range errors, and
 * PrimaryKey is fixed once construction ends.
 */
using System.Linq;
using System.Text;

namespace JaltaVex.Common
{
    /// <summary>
    /// Phonetic key of a word after Lawrence Philips' Double Metaphone (C/C++ Users Journal, June
    /// 2000). Only the primary key is built; similar sounding names share it, e.g. "Smith" and
    /// "Smyth" both give "SM0".
    /// </summary>
    public class DoubleMetaphone
    {
        /// <summary>
        /// Upper-cased word plus five trailing spaces; look-ahead rules read the padding instead of
        /// running off the end, and spaces inside the word can match patterns such as "VAN " or "
        /// C".
        /// </summary>
        private readonly string _word;
        /// <summary>
        /// Index of the last real letter, taken before padding; for null or empty input it is -1,
        /// so the loop never runs and the key is empty.
        /// </summary>
        private readonly int _last;
        /// <summary>
        /// Written only by appends, directly in Encode or through Add, so the key grows strictly
        /// left to right.
        /// </summary>
        private readonly StringBuilder _key = new StringBuilder();

        /// <summary>
        /// Primary key of the word, upper case ("0" stands for "th", "X" for "sh").
        /// </summary>
        public string PrimaryKey { get; }

        /// <param name="word">The word to encode</param>
        /// <param name="limitLength">Cut the key to Philips' four characters</param>
        public DoubleMetaphone(string word, bool limitLength)
        {
            // Padded with spaces, so the rules may look past the end of the word.
            _word = (word ?? string.Empty).ToUpperInvariant();
            _last = _word.Length - 1;
            _word += "     ";
            Encode();
            // With limitLength a longer key keeps only its first four characters; without it the
            // whole key is returned.
            PrimaryKey = limitLength && _key.Length > 4 ? _key.ToString(0, 4) : _key.ToString();
        }

        /// <summary>
        /// Out-of-range indices give '\0', which is no vowel and matches no letter rule, so
        /// look-behind at current - 1 is harmless when current is 0.
        /// </summary>
        private char At(int i) => i >= 0 && i < _word.Length ? _word[i] : '\0';

        /// <summary>
        /// False when the window would start before 0 or end past the padded word; otherwise the
        /// exact substring is compared with each option, e.g. StringAt(-1, 3, "UMB") is false
        /// rather than throwing.
        /// </summary>
        private bool StringAt(int start, int length, params string[] options) =>
            start >= 0 && start + length <= _word.Length && options.Contains(_word.Substring(start, length));

        /// <summary>
        /// Y counts as a vowel here.
        /// </summary>
        private bool IsVowel(int i) => "AEIOUY".IndexOf(At(i)) >= 0;

        /// <summary>
        /// Evaluated over the whole word on every use, not cached; a single W or K anywhere
        /// switches the J, R, G and GN rules to their Slavo-Germanic forms.
        /// </summary>
        private bool SlavoGermanic =>
            _word.Contains("W") || _word.Contains("K") || _word.Contains("CZ") || _word.Contains("WITZ");

        private void Encode()
        {
            int last = _last;
            int current = 0;
            // Silent first letters, and a first X that sounds like S ("Xavier").
            if (StringAt(0, 2, "GN", "KN", "PN", "WR", "PS"))
                current = 1;
            if (At(0) == 'X')
            {
                _key.Append('S');
                current = 1;
            }

            // Every branch moves current forward by at least one, so the loop ends; a multi-letter
            // step may land in the padding, which also ends it.
            while (current <= last)
            {
                char c = At(current);
                switch (c)
                {
                    case 'A': case 'E': case 'I': case 'O': case 'U': case 'Y':
                        if (current == 0)
                            _key.Append('A');
                        current++;
                        break;
                    case 'B':
                        _key.Append('P');
                        current += At(current + 1) == 'B' ? 2 : 1;
                        break;
                    case 'Ç':
                        _key.Append('S');
                        current++;
                        break;
                    case 'C':
                        current = EncodeC(current);
                        break;
                    case 'D':
                        // "DG" before I, E or Y sounds as J and consumes three letters, so "EDGE"
                        // codes as "AJ"; otherwise it gives "TK".
                        if (StringAt(current, 2, "DG"))
                        {
                            if (StringAt(current + 2, 1, "I", "E", "Y"))
                            {
                                _key.Append('J');
                                current += 3;
                            }
                            else
                            {
                                _key.Append("TK");
                                current += 2;
                            }
                        }
                        else
                        {
                            _key.Append('T');
                            // "DT" and "DD" give a single T.
                            current += StringAt(current, 2, "DT", "DD") ? 2 : 1;
                        }
                        break;
                    case 'G':
                        current = EncodeG(current);
                        break;
                    case 'H':
                        // Only an H between vowels, or first before a vowel, is heard.
                        if ((current == 0 || IsVowel(current - 1)) && IsVowel(current + 1))
                        {
                            _key.Append('H');
                            current += 2;
                        }
                        else
                            current++;
                        break;
                    case 'J':
                        // A J in "JOSE" standing alone at the start, or any J in a word beginning
                        // "SAN ", gives H; other "JOSE" J's give J. Only the J is consumed.
                        if (StringAt(current, 4, "JOSE") || StringAt(0, 4, "SAN "))
                        {
                            _key.Append((current == 0 && At(current + 4) == ' ') || StringAt(0, 4, "SAN ") ? 'H' : 'J');
                            current++;
                            break;
                        }
                        // J is heard when first, between a vowel and A or O in a
                        // non-Slavo-Germanic word, last, or when neither side is one of the listed
                        // consonants; otherwise it is silent but still consumed.
                        if (current == 0 || (IsVowel(current - 1) && !SlavoGermanic && (At(current + 1) == 'A' || At(current + 1) == 'O'))
                            || current == last
                            || (!StringAt(current + 1, 1, "L", "T", "K", "S", "N", "M", "B", "Z") && !StringAt(current - 1, 1, "S", "K", "L")))
                            _key.Append('J');
                        current += At(current + 1) == 'J' ? 2 : 1;
                        break;
                    case 'M':
                        _key.Append('M');
                        // Also skips the B of a final "UMB" or "UMBER": in "DUMB" the M at 2 sees
                        // "UMB" with current + 1 equal to last, so it moves to 4 and the key is
                        // "TM".
                        current += (StringAt(current - 1, 3, "UMB") && (current + 1 == last || StringAt(current + 2, 2, "ER"))) || At(current + 1) == 'M' ? 2 : 1;
                        break;
                    case 'Ñ':
                        _key.Append('N');
                        current++;
                        break;
                    case 'P':
                        if (At(current + 1) == 'H')
                        {
                            _key.Append('F');
                            current += 2;
                        }
                        else
                        {
                            _key.Append('P');
                            current += StringAt(current + 1, 1, "P", "B") ? 2 : 1;
                        }
                        break;
                    case 'Q':
                        _key.Append('K');
                        current += At(current + 1) == 'Q' ? 2 : 1;
                        break;
                    case 'R':
                        // French final R is silent ("Rogier").
                        if (!(current == last && !SlavoGermanic && StringAt(current - 2, 2, "IE") && !StringAt(current - 4, 2, "ME", "MA")))
                            _key.Append('R');
                        current += At(current + 1) == 'R' ? 2 : 1;
                        break;
                    case 'S':
                        current = EncodeS(current, last);
                        break;
                    case 'T':
                        // "TION", "TIA" and "TCH" give X and consume three letters.
                        if (StringAt(current, 4, "TION") || StringAt(current, 3, "TIA", "TCH"))
                        {
                            _key.Append('X');
                            current += 3;
                        }
                        else if (StringAt(current, 2, "TH") || StringAt(current, 3, "TTH"))
                        {
                            // TH gives T before "OM" or "AM" ("Thomas") or in words starting "VAN
                            // ", "VON " or "SCH"; otherwise '0'.
                            _key.Append(StringAt(current + 2, 2, "OM", "AM") || StringAt(0, 4, "VAN ", "VON ") || StringAt(0, 3, "SCH") ? 'T' : '0');
                            current += 2;
                        }
                        else
                        {
                            _key.Append('T');
                            current += StringAt(current + 1, 1, "T", "D") ? 2 : 1;
                        }
                        break;
                    case 'W':
                        if (StringAt(current, 2, "WR"))
                        {
                            _key.Append('R');
                            current += 2;
                            break;
                        }
                        // An initial W before a vowel or H adds 'A'; the W itself is otherwise
                        // silent.
                        if (current == 0 && (IsVowel(current + 1) || StringAt(current, 2, "WH")))
                            _key.Append('A');
                        // "WICZ" or "WITZ" gives "TS" and consumes four letters, except after a
                        // Polish "-EWSKI"-style spelling or in words beginning "SCH".
                        if (StringAt(current, 4, "WICZ", "WITZ") && !((current == last && IsVowel(current - 1)) || StringAt(current - 1, 5, "EWSKI", "EWSKY", "OWSKI", "OWSKY") || StringAt(0, 3, "SCH")))
                        {
                            _key.Append("TS");
                            current += 4;
                        }
                        else
                            current++;
                        break;
                    case 'X':
                        // French final X is silent ("Breaux").
                        if (!(current == last && (StringAt(current - 3, 3, "IAU", "EAU") || StringAt(current - 2, 2, "AU", "OU"))))
                            _key.Append("KS");
                        current += StringAt(current + 1, 1, "C", "X") ? 2 : 1;
                        break;
                    case 'Z':
                        // "ZH" gives J; otherwise Z gives S and a doubled Z counts once.
                        if (At(current + 1) == 'H')
                        {
                            _key.Append('J');
                            current += 2;
                        }
                        else
                        {
                            _key.Append('S');
                            current += At(current + 1) == 'Z' ? 2 : 1;
                        }
                        break;
                    case 'F': case 'K': case 'L': case 'N': case 'V':
                        // Plain letters; a doubled one counts once. V sounds as F.
                        _key.Append(c == 'V' ? 'F' : c);
                        current += At(current + 1) == c ? 2 : 1;
                        break;
                    default:
                        // Spaces, digits and any other characters add nothing.
                        current++;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the index after the letters it consumed. Rules are tried in a fixed order and
        /// the first match wins, so special "CH" cases must come before the generic CH-to-X rule
        /// and "CC" before the plain double-letter fallback.
        /// </summary>
        private int EncodeC(int current)
        {
            // Germanic "ach" ("Bacher"), but not "-achi"/"-ache".
            if (current > 1 && !IsVowel(current - 2) && StringAt(current - 1, 3, "ACH")
                && At(current + 2) != 'I' && (At(current + 2) != 'E' || StringAt(current - 2, 6, "BACHER", "MACHER")))
                return Add("K", current + 2);
            // "CAESAR" at the start gives S.
            if (current == 0 && StringAt(current, 6, "CAESAR"))
                return Add("S", current + 2);
            // "CHIA" gives K.
            if (StringAt(current, 4, "CHIA"))
                return Add("K", current + 2);
            if (StringAt(current, 2, "CH"))
            {
                if (current > 0 && StringAt(current, 4, "CHAE"))
                    return Add("K", current + 2);
                // Greek roots ("chemistry", "chorus").
                if (current == 0 && (StringAt(current + 1, 5, "HARAC", "HARIS") || StringAt(current + 1, 3, "HOR", "HYM", "HIA", "HEM")) && !StringAt(0, 5, "CHORE"))
                    return Add("K", current + 2);
                // Germanic or Greek "ch" sounding as "kh".
                if (StringAt(0, 4, "VAN ", "VON ") || StringAt(0, 3, "SCH")
                    || StringAt(current - 2, 6, "ORCHES", "ARCHIT", "ORCHID")
                    || StringAt(current + 2, 1, "T", "S")
                    || ((StringAt(current - 1, 1, "A", "O", "U", "E") || current == 0)
                        && StringAt(current + 2, 1, "L", "R", "N", "M", "B", "H", "F", "V", "W", " ")))
                    return Add("K", current + 2);
                // Any other "CH" gives X, except K in words starting "MC" when the C is past the
                // first letter.
                return Add(current > 0 && StringAt(0, 2, "MC") ? "K" : "X", current + 2);
            }
            // "CZ" gives S unless "WI" comes before it.
            if (StringAt(current, 2, "CZ") && !StringAt(current - 2, 4, "WICZ"))
                return Add("S", current + 2);
            // C followed by "CIA" gives X and skips three letters.
            if (StringAt(current + 1, 3, "CIA"))
                return Add("X", current + 3);
            // Double C, but not in "McClellan".
            if (StringAt(current, 2, "CC") && !(current == 1 && At(0) == 'M'))
            {
                if (StringAt(current + 2, 1, "I", "E", "H") && !StringAt(current + 2, 2, "HU"))
                    return Add((current == 1 && At(current - 1) == 'A') || StringAt(current - 1, 5, "UCCEE", "UCCES") ? "KS" : "X", current + 3);
                return Add("K", current + 2);
            }
            if (StringAt(current, 2, "CK", "CG", "CQ"))
                return Add("K", current + 2);
            if (StringAt(current, 2, "CI", "CE", "CY"))
                return Add("S", current + 2);
            // C followed by a space and C, Q or G gives K and consumes the space and next letter
            // as well, so "MAC CAFFREY" codes the hard C once.
            if (StringAt(current + 1, 2, " C", " Q", " G"))
                return Add("K", current + 3);
            // Fallback K; a following C, K or Q is consumed too, unless "CE" or "CI" follows,
            // leaving that C to be read as soft S.
            return Add("K", current + (StringAt(current + 1, 1, "C", "K", "Q") && !StringAt(current + 1, 2, "CE", "CI") ? 2 : 1));
        }

        /// <summary>
        /// Same contract as EncodeC: append through Add, return the next index. GH cases come
        /// first, then GN, GLI, initial G, GER/GY, soft G and finally hard G.
        /// </summary>
        private int EncodeG(int current)
        {
            if (At(current + 1) == 'H')
            {
                // GH after a consonant gives K.
                if (current > 0 && !IsVowel(current - 1))
                    return Add("K", current + 2);
                // Initial GH gives J before I, otherwise K.
                if (current == 0)
                    return Add(At(current + 2) == 'I' ? "J" : "K", current + 2);
                // Parker's rule: silent in "hugh", "bough", "broughton".
                if ((current > 1 && StringAt(current - 2, 1, "B", "H", "D"))
                    || (current > 2 && StringAt(current - 3, 1, "B", "H", "D"))
                    || (current > 3 && StringAt(current - 4, 1, "B", "H")))
                    return current + 2;
                // "laugh", "McLaughlin", "cough", "rough".
                if (current > 2 && At(current - 1) == 'U' && StringAt(current - 3, 1, "C", "G", "L", "R", "T"))
                    return Add("F", current + 2);
                // Any remaining GH gives K, or nothing after I, and both letters are consumed.
                return Add(At(current - 1) != 'I' ? "K" : "", current + 2);
            }
            // "GN" after a single leading vowel in a non-Slavo-Germanic word gives "KN"; otherwise
            // "N", or "KN" when "EY" follows or the word is Slavo-Germanic.
            if (At(current + 1) == 'N')
            {
                if (current == 1 && IsVowel(0) && !SlavoGermanic)
                    return Add("KN", current + 2);
                return Add(!StringAt(current + 2, 2, "EY") && At(current + 1) != 'Y' && !SlavoGermanic ? "N" : "KN", current + 2);
            }
            // "GLI" gives "KL" unless the word is Slavo-Germanic.
            if (StringAt(current + 1, 2, "LI") && !SlavoGermanic)
                return Add("KL", current + 2);
            // An initial G before Y or one of the listed pairs stays hard.
            if (current == 0 && (At(current + 1) == 'Y' || StringAt(current + 1, 2, "ES", "EP", "EB", "EL", "EY", "IB", "IL", "IN", "IE", "EI", "ER")))
                return Add("K", current + 2);
            // G before "ER" or Y is hard, except in words starting "DANGER", "RANGER" or "MANGER",
            // after E or I, and in "RGY" or "OGY".
            if ((StringAt(current + 1, 2, "ER") || At(current + 1) == 'Y') && !StringAt(0, 6, "DANGER", "RANGER", "MANGER")
                && !StringAt(current - 1, 1, "E", "I") && !StringAt(current - 1, 3, "RGY", "OGY"))
                return Add("K", current + 2);
            // Italian "biaggi"; Germanic names keep a hard G.
            if (StringAt(current + 1, 1, "E", "I", "Y") || StringAt(current - 1, 4, "AGGI", "OGGI"))
                return Add(StringAt(0, 4, "VAN ", "VON ") || StringAt(0, 3, "SCH") || StringAt(current + 1, 2, "ET") ? "K" : "J", current + 2);
            // Plain hard G; a doubled G counts once.
            return Add("K", current + (At(current + 1) == 'G' ? 2 : 1));
        }

        /// <summary>
        /// Takes last as a parameter; it holds the same value as _last.
        /// </summary>
        private int EncodeS(int current, int last)
        {
            // Silent in "island", "carlisle".
            if (StringAt(current - 1, 3, "ISL", "YSL"))
                return current + 1;
            // Initial "SUGAR" gives X; only the S is consumed.
            if (current == 0 && StringAt(current, 5, "SUGAR"))
                return Add("X", current + 1);
            // "SH" gives X, or S before the Germanic endings "HEIM", "HOEK", "HOLM" and "HOLZ".
            if (StringAt(current, 2, "SH"))
                return Add(StringAt(current + 1, 4, "HEIM", "HOEK", "HOLM", "HOLZ") ? "S" : "X", current + 2);
            // "SIO" and "SIA" give S and consume three letters.
            if (StringAt(current, 3, "SIO", "SIA") || StringAt(current, 4, "SIAN"))
                return Add("S", current + 3);
            // An initial S before M, N, L or W gives S, and "SZ" gives S with the Z consumed.
            if ((current == 0 && StringAt(current + 1, 1, "M", "N", "L", "W")) || StringAt(current + 1, 1, "Z"))
                return Add("S", current + (StringAt(current + 1, 1, "Z") ? 2 : 1));
            if (StringAt(current, 2, "SC"))
            {
                if (At(current + 2) == 'H')
                {
                    // Dutch "schooner", "schermerhorn"; else "sch" sounds as "sh".
                    if (StringAt(current + 3, 2, "OO", "ER", "EN", "UY", "ED", "EM"))
                        return Add(StringAt(current + 3, 2, "ER", "EN") ? "X" : "SK", current + 3);
                    return Add("X", current + 3);
                }
                // "SC" gives S before I, E or Y, otherwise "SK".
                return Add(StringAt(current + 2, 1, "I", "E", "Y") ? "S" : "SK", current + 3);
            }
            // French final S is silent ("Artois").
            return Add(current == last && StringAt(current - 2, 2, "AI", "OI") ? "" : "S", current + (StringAt(current + 1, 1, "S", "Z") ? 2 : 1));
        }

        /// <summary>
        /// Appends key, which may be empty, and returns next, so a rule can record its sound and
        /// choose the next position in a single return.
        /// </summary>
        private int Add(string key, int next)
        {
            _key.Append(key);
            return next;
        }
    }
}
