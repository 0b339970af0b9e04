/*
 * Checks the transliteration and name-matching helpers. Unidecoder hands its text back through out
 * and returns false when any character lay outside the kept code pages and Greek; Greek is
 * rewritten in Latin yet still returns true. Greeklish maps Greek to Latin by neighbouring
 * letters. PatientNameComparer compares caret-separated DICOM names by sound, and when
 * ConfigHolder.IsRelaxedNameMatching is on, it also compares hyphenated parts in any order.
 */
using JaltaVex.Common;

namespace JaltaVex.Tests.Common;

public class TransliterationTests
{
    [Fact]
    public void Unidecoder_transliterates_text_outside_the_code_pages()
    {
        // Cyrillic and Vietnamese letters are outside the code pages, so the result is false even
        // though every character found a Latin form; the en dash becomes a hyphen.
        Assert.False(Unidecoder.Convert("Юлия Щукина – Nguyễn", out string output));
        Assert.Equal("Yuliya Shchukina - Nguyen", output);
    }

    [Fact]
    public void Unidecoder_keeps_text_of_code_pages_1252_1250_1254_and_writes_Greek_in_Latin()
    {
        foreach (string name in new[] { "Müller", "Wałęsa", "Doğan" })
        {
            Assert.True(Unidecoder.Convert(name, out string kept));
            Assert.Equal(name, kept);
        }
        // Greek is rewritten, yet it is still reported as true.
        Assert.True(Unidecoder.Convert("Παπαδόπουλος", out string greek));
        Assert.Equal("Papadopoulos", greek);
        // Each character with no mapping becomes [?] and makes the result false.
        Assert.False(Unidecoder.Convert("日本", out string unknown));
        Assert.Equal("[?][?]", unknown);
    }

    /// <summary>
    /// Worked cases: αύ before λ reads av, ΕΥ before Θ reads EF, and Μπ at a word start reads B
    /// while μπ inside a word stays mp.
    /// </summary>
    [Theory]
    [InlineData("Παύλος", "Pavlos")]
    [InlineData("ΕΥΘΥΜΙΟΣ", "EFTHYMIOS")]
    [InlineData("Μπάμπης Ρούσσος", "Bampis Roussos")]
    public void Greeklish_reads_diphthongs_and_mp_by_their_neighbours(string greek, string latin) =>
        Assert.Equal(latin, Greeklish.Convert(greek));

    [Fact]
    public void PatientNameComparer_matches_names_that_sound_alike()
    {
        // Variant spellings of both name parts set the first two of the five flags and clear the
        // rest.
        Assert.Equal(new[] { true, true, false, false, false }, PatientNameComparer.CompareDicomPatientName("Smith^John", "Smyth^Jon"));
    }

    [Fact]
    public void Names_drop_titles_and_compare_hyphenated_words_in_order_unless_relaxed()
    {
        // A leading title is dropped before comparing, so a titled family name still matches its
        // variant spelling.
        Assert.True(PatientNameComparer.CompareDicomPatientName("Dr Meyer^Anna", "Meier^Anna")[0]);
        // By default, hyphenated parts are compared pairwise in order, so swapped parts fail.
        Assert.False(PatientNameComparer.CompareDicomPatientName("Schmidt-Meyer^Anna", "Meier-Schmitt^Anna")[0]);
        // IsRelaxedNameMatching is global state and is reset in finally so that other tests see
        // the default.
        ConfigHolder.IsRelaxedNameMatching = true;
        try
        {
            Assert.True(PatientNameComparer.CompareDicomPatientName("Schmidt-Meyer^Anna", "Meier-Schmitt^Anna")[0]);
            // Relaxed matching also accepts a single family name that matches one part of a
            // hyphenated one.
            Assert.True(PatientNameComparer.CompareDicomPatientName("Meyer^Anna", "Schmidt-Meier^Anna")[0]);
        }
        finally
        {
            ConfigHolder.IsRelaxedNameMatching = false;
        }
    }
}
