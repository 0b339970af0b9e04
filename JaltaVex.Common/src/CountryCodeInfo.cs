/*
 * Plain value holder for one country: its two- and three-letter codes, numeric code as text,
 * English name and localized-name identifier.
 */
namespace JaltaVex.Common
{
    /// <summary>
    /// One row of Countries.All.
    /// </summary>
    public struct CountryCodeInfo
    {
        public string Alpha2 { get; set; }
        public string Alpha3 { get; set; }
        public string Numeric { get; set; }
        public string EnglishName { get; set; }
        public string LocalizedNameId { get; set; }
    }
}
