/*
 * Checks localized string lookup after LocStringsManager.Initialize, which the constructor runs
 * before every test because xUnit builds a new instance for each one.
 */
using System.Globalization;
using JaltaVex.Common;
using JaltaVex.StringLocalization;

namespace JaltaVex.Tests.Localization;

public class LocalizationTests
{
    public LocalizationTests() => LocStringsManager.Initialize();

    [Fact]
    public void Countries_give_localised_names() =>
        Assert.Equal("Germany", Countries.GetLocalizedCountry("DEU", new CultureInfo("de-DE")));

    [Fact]
    public void LocStringsManager_and_LocalizationHelper_serve_the_resource()
    {
        // GetLocString takes a key, a second string argument and a culture.
        Assert.Equal("Andorra", LocStringsManager.GetLocString("STR001479", "Country", new CultureInfo("fr-FR")));
        // GetResource returns a key-to-text map for a culture name; the Greek map holds the
        // English text for this key.
        Assert.Equal("Afghanistan", LocalizationHelper.GetResource("el")["STR001475"]);
    }

    [Fact]
    public void A_key_with_no_value_stays_absent()
    {
        // A key present without a value gives null and is absent from the map, even for the
        // invariant and null cultures.
        Assert.Null(LocStringsManager.GetLocString("30days", null, CultureInfo.InvariantCulture));
        Assert.False(LocalizationHelper.GetResource(null).ContainsKey("30days"));
    }
}
