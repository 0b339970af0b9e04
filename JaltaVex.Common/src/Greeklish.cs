using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JaltaVex.Common
{
    /// <summary>
    /// Writes Greek text in Latin letters (Greeklish, after ELOT 743). Each Greek letter has one
    /// GreeklishItem: its Latin letters; Fivi when it is a vowel or voiced consonant, before which
    /// the upsilon of αυ/ευ/ηυ reads "v" (else "f"); Bi when μ plus this letter at the start of a
    /// word reads "b" (μπ). Capital letters take the row of their small letter.
    /// </summary>
    public static class Greeklish
    {
        private static readonly Dictionary<char, GreeklishItem> Items = new Dictionary<char, GreeklishItem>
        {
            { 'α', Item("a", true) }, { 'ά', Item("a", true) }, { 'β', Item("v", true) }, { 'γ', Item("g", true) },
            { 'δ', Item("d", true) }, { 'ε', Item("e", true) }, { 'έ', Item("e", true) }, { 'ζ', Item("z", true) },
            { 'η', Item("i", true) }, { 'ή', Item("i", true) }, { 'θ', Item("th") }, { 'ι', Item("i", true) },
            { 'ί', Item("i", true) }, { 'ϊ', Item("i", true) }, { 'ΐ', Item("i", true) }, { 'κ', Item("k") },
            { 'λ', Item("l", true) }, { 'μ', Item("m", true) }, { 'ν', Item("n", true) }, { 'ξ', Item("x") },
            { 'ο', Item("o", true) }, { 'ό', Item("o", true) }, { 'π', Item("p", false, true) }, { 'ρ', Item("r", true) },
            { 'σ', Item("s") }, { 'ς', Item("s") }, { 'τ', Item("t") }, { 'υ', Item("y", true) },
            { 'ύ', Item("y", true) }, { 'ϋ', Item("y", true) }, { 'ΰ', Item("y", true) }, { 'φ', Item("f") },
            { 'χ', Item("ch") }, { 'ψ', Item("ps") }, { 'ω', Item("o", true) }, { 'ώ', Item("o", true) }
        };

        private static GreeklishItem Item(string greeklish, bool fivi = false, bool bi = false) =>
            new GreeklishItem { Greeklish = greeklish, Fivi = fivi, Bi = bi };

        private static GreeklishItem Find(string text, int i) =>
            i >= 0 && i < text.Length && Items.TryGetValue(char.ToLowerInvariant(text[i]), out GreeklishItem item) ? item : null;

        /// <summary>
        /// True when the text holds at least one Greek letter.
        /// </summary>
        public static bool IsApplicable(string text) =>
            !string.IsNullOrEmpty(text) && text.Any(c => Items.ContainsKey(char.ToLowerInvariant(c)));

        /// <summary>
        /// Replaces every Greek letter by its Latin letters; other characters stay as they are.
        /// </summary>
        public static string Convert(string text)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                GreeklishItem item = Find(text, i);
                if (item == null)
                {
                    sb.Append(text[i]);
                    continue;
                }

                char c = char.ToLowerInvariant(text[i]);
                char prev = i > 0 ? char.ToLowerInvariant(text[i - 1]) : ' ';
                string latin = item.Greeklish;
                int length = 1;
                if ((c == 'υ' || c == 'ύ') && "αεη".IndexOf(prev) >= 0)
                    latin = Find(text, i + 1)?.Fivi == true ? "v" : "f";
                else if ((c == 'υ' || c == 'ύ') && prev == 'ο')
                    latin = "u";
                else if (c == 'μ' && Find(text, i + 1)?.Bi == true && Find(text, i - 1) == null)
                {
                    latin = "b";
                    length = 2;
                }

                // A capital gives a capital; a whole word in capitals gives capitals throughout.
                if (char.IsUpper(text[i]))
                    latin = i + length < text.Length && char.IsUpper(text[i + length])
                        ? latin.ToUpperInvariant()
                        : char.ToUpperInvariant(latin[0]) + latin.Substring(1);
                sb.Append(latin);
                i += length - 1;
            }
            return sb.ToString();
        }
    }
}
