/*
 * Holds a fixed table of countries and converts between their two-letter, three-letter and numeric
 * codes, English names and localized display names. The static array All is filled once, when the
 * class is first used, by Build from string rows. Every lookup then scans that array through InOut
 * or SingleOrDefault with an exact, case-sensitive comparison, so "de" and "DE" are different
 * inputs. Lookups that find nothing return null. The public GetLocalizedCountry is the exception:
 * it returns the input unchanged and logs it. Localized names come from LocStringsManager under
 * the "Country" category, or fall back to the English name when a row has no string id.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using JaltaVex.StringLocalization;

namespace JaltaVex.Common
{
    /// <summary>
    /// Stateless apart from the read-only All table, so every method can be called in any order
    /// once the type is initialized.
    /// </summary>
    public static class Countries
    {
        /// <summary>
        /// Each row must hold five strings in a fixed order: alpha-2 code, alpha-3 code, numeric
        /// code kept as text so leading zeros such as "004" survive, English name, and localized
        /// string id. An empty id means GetLocalizedCountry falls back to the English name. Because
        /// lookups use SingleOrDefault, adding a row that repeats a code or name already present
        /// would make lookups for that key throw instead of returning a match.
        /// </summary>
        public static readonly CountryCodeInfo[] All = Build(new[]
        {
            new[] { "AD","AND","020","Andorra","STR001479" },
            new[] { "AE","ARE","784","United Arab Emirates","STR001694" },
            new[] { "AF","AFG","004","Afghanistan","STR001475" },
            new[] { "AG","ATG","028","Antigua and Barbuda","STR001483" },
            new[] { "AI","AIA","660","Anguilla","STR001481" },
            new[] { "AL","ALB","008","Albania","STR001476" },
            new[] { "AM","ARM","051","Armenia","STR001485" },
            new[] { "AN","ANT","599","Netherlands Antilles","STR001620" },
            new[] { "AO","AGO","024","Angola","STR001480" },
            new[] { "AQ","ATA","010","Antarctica","STR001482" },
            new[] { "AR","ARG","032","Argentina","STR001484" },
            new[] { "AS","ASM","016","American Samoa","STR001478" },
            new[] { "AT","AUT","040","Austria","STR001488" },
            new[] { "AU","AUS","036","Australia","STR001487" },
            new[] { "AW","ABW","533","Aruba","STR001486" },
            new[] { "AX","ALA","248","Åland Islands","" },
            new[] { "AZ","AZE","031","Azerbaijan","STR001489" },
            new[] { "BA","BIH","070","Bosnia and Herzegovina","STR001501" },
            new[] { "BB","BRB","052","Barbados","STR001493" },
            new[] { "BD","BGD","050","Bangladesh","STR001492" },
            new[] { "BE","BEL","056","Belgium","STR001495" },
            new[] { "BF","BFA","854","Burkina Faso","STR001508" },
            new[] { "BG","BGR","100","Bulgaria","STR001507" },
            new[] { "BH","BHR","048","Bahrain","STR001491" },
            new[] { "BI","BDI","108","Burundi","STR001509" },
            new[] { "BJ","BEN","204","Benin","STR001497" },
            new[] { "BL","BLM","652","Saint Barthélemy","" },
            new[] { "BM","BMU","060","Bermuda","STR001498" },
            new[] { "BN","BRN","096","Brunei Darussalam","STR001506" },
            new[] { "BO","BOL","068","Bolivia","STR001500" },
            new[] { "BQ","BES","535","Bonaire, Sint Eustatius and Saba","" },
            new[] { "BR","BRA","076","Brazil","STR001504" },
            new[] { "BS","BHS","044","Bahamas","STR001490" },
            new[] { "BT","BTN","064","Bhutan","STR001499" },
            new[] { "BV","BVT","074","Bouvet Island","STR001503" },
            new[] { "BW","BWA","072","Botswana","STR001502" },
            new[] { "BY","BLR","112","Belarus","STR001494" },
            new[] { "BZ","BLZ","084","Belize","STR001496" },
            new[] { "CA","CAN","124","Canada","STR001512" },
            new[] { "CC","CCK","166","Cocos (Keeling) Islands","STR001516" },
            new[] { "CD","COD","180","Congo, the Democratic Republic of the","STR001520" },
            new[] { "CF","CAF","140","Central African Republic","STR001515" },
            new[] { "CG","COG","178","Congo","STR001519" },
            new[] { "CH","CHE","756","Switzerland","STR001676" },
            new[] { "CI","CIV","384","Cote D'Ivoire","STR001523" },
            new[] { "CK","COK","184","Cook Islands","STR001521" },
            new[] { "CL","CHL","152","Chile","STR002087" },
            new[] { "CM","CMR","120","Cameroon","STR001511" },
            new[] { "CN","CHN","156","China","STR002088" },
            new[] { "CO","COL","170","Colombia","STR001517" },
            new[] { "CR","CRI","188","Costa Rica","STR001522" },
            new[] { "CS","SCG","891","Serbia and Montenegro","" },
            new[] { "CU","CUB","192","Cuba","STR001525" },
            new[] { "CV","CPV","132","Cape Verde","STR001513" },
            new[] { "CW","CUW","531","Curaçao","" },
            new[] { "CX","CXR","162","Christmas Island","STR002089" },
            new[] { "CY","CYP","196","Cyprus","STR001526" },
            new[] { "CZ","CZE","203","Czech Republic","STR001527" },
            new[] { "DE","DEU","276","Germany","STR001550" },
            new[] { "DJ","DJI","262","Djibouti","STR001529" },
            new[] { "DK","DNK","208","Denmark","STR001528" },
            new[] { "DM","DMA","212","Dominica","STR001530" },
            new[] { "DO","DOM","214","Dominican Republic","STR001531" },
            new[] { "DZ","DZA","012","Algeria","STR001477" },
            new[] { "EC","ECU","218","Ecuador","STR001532" },
            new[] { "EE","EST","233","Estonia","STR001537" },
            new[] { "EG","EGY","818","Egypt","STR001533" },
            new[] { "EH","ESH","732","Western Sahara","STR001706" },
            new[] { "ER","ERI","232","Eritrea","STR001536" },
            new[] { "ES","ESP","724","Spain","STR001669" },
            new[] { "ET","ETH","231","Ethiopia","STR001538" },
            new[] { "FI","FIN","246","Finland","STR001542" },
            new[] { "FJ","FJI","242","Fiji","STR001541" },
            new[] { "FK","FLK","238","Falkland Islands (Malvinas)","STR001539" },
            new[] { "FM","FSM","583","Micronesia, Federated States of","STR001609" },
            new[] { "FO","FRO","234","Faroe Islands","STR001540" },
            new[] { "FR","FRA","250","France","STR001543" },
            new[] { "GA","GAB","266","Gabon","STR001547" },
            new[] { "GB","GBR","826","United Kingdom","STR001695" },
            new[] { "GD","GRD","308","Grenada","STR001555" },
            new[] { "GE","GEO","268","Georgia","STR001549" },
            new[] { "GF","GUF","254","French Guiana","STR001544" },
            new[] { "GG","GGY","831","Guernsey","" },
            new[] { "GH","GHA","288","Ghana","STR001551" },
            new[] { "GI","GIB","292","Gibraltar","STR001552" },
            new[] { "GL","GRL","304","Greenland","STR001554" },
            new[] { "GM","GMB","270","Gambia","STR001548" },
            new[] { "GN","GIN","324","Guinea","STR001560" },
            new[] { "GP","GLP","312","Guadeloupe","STR001556" },
            new[] { "GQ","GNQ","226","Equatorial Guinea","STR001535" },
            new[] { "GR","GRC","300","Greece","STR001553" },
            new[] { "GS","SGS","239","South Georgia and the South Sandwich Islands","STR001668" },
            new[] { "GT","GTM","320","Guatemala","STR001558" },
            new[] { "GU","GUM","316","Guam","STR001557" },
            new[] { "GW","GNB","624","Guinea-Bissau","STR001559" },
            new[] { "GY","GUY","328","Guyana","STR001561" },
            new[] { "HK","HKG","344","Hong Kong","STR001566" },
            new[] { "HM","HMD","334","Heard Island and McDonald Islands","STR001563" },
            new[] { "HN","HND","340","Honduras","STR001565" },
            new[] { "HR","HRV","191","Croatia","STR001524" },
            new[] { "HT","HTI","332","Haiti","STR001562" },
            new[] { "HU","HUN","348","Hungary","STR001567" },
            new[] { "ID","IDN","360","Indonesia","STR001570" },
            new[] { "IE","IRL","372","Ireland","STR001573" },
            new[] { "IL","ISR","376","Israel","STR001574" },
            new[] { "IM","IMN","833","Isle of Man","" },
            new[] { "IN","IND","356","India","STR001569" },
            new[] { "IO","IOT","086","British Indian Ocean Territory","STR001505" },
            new[] { "IQ","IRQ","368","Iraq","STR001572" },
            new[] { "IR","IRN","364","Iran, Islamic Republic of","STR001571" },
            new[] { "IS","ISL","352","Iceland","STR001568" },
            new[] { "IT","ITA","380","Italy","STR001575" },
            new[] { "JE","JEY","832","Jersey","" },
            new[] { "JM","JAM","388","Jamaica","STR001576" },
            new[] { "JO","JOR","400","Jordan","STR001578" },
            new[] { "JP","JPN","392","Japan","STR001577" },
            new[] { "KE","KEN","404","Kenya","STR001580" },
            new[] { "KG","KGZ","417","Kyrgyzstan","STR001585" },
            new[] { "KH","KHM","116","Cambodia","STR001510" },
            new[] { "KI","KIR","296","Kiribati","STR001581" },
            new[] { "KM","COM","174","Comoros","STR001518" },
            new[] { "KN","KNA","659","Saint Kitts and Nevis","STR001650" },
            new[] { "KP","PRK","408","Korea, Democratic People's Republic of","STR001582" },
            new[] { "KR","KOR","410","Korea, Republic of","STR001583" },
            new[] { "KW","KWT","414","Kuwait","STR001584" },
            new[] { "KY","CYM","136","Cayman Islands","STR001514" },
            new[] { "KZ","KAZ","398","Kazakhstan","STR001579" },
            new[] { "LA","LAO","418","Lao People's Democratic Republic","STR001586" },
            new[] { "LB","LBN","422","Lebanon","STR001588" },
            new[] { "LC","LCA","662","Saint Lucia","STR001651" },
            new[] { "LI","LIE","438","Liechtenstein","STR001592" },
            new[] { "LK","LKA","144","Sri Lanka","STR001670" },
            new[] { "LR","LBR","430","Liberia","STR001590" },
            new[] { "LS","LSO","426","Lesotho","STR001589" },
            new[] { "LT","LTU","440","Lithuania","STR001593" },
            new[] { "LU","LUX","442","Luxembourg","STR001594" },
            new[] { "LV","LVA","428","Latvia","STR001587" },
            new[] { "LY","LBY","434","Libyan Arab Jamahiriya","STR001591" },
            new[] { "MA","MAR","504","Morocco","STR001614" },
            new[] { "MC","MCO","492","Monaco","STR001611" },
            new[] { "MD","MDA","498","Moldova, Republic of","STR001610" },
            new[] { "ME","MNE","499","Montenegro","Montenegr" },
            new[] { "MF","MAF","663","Saint Martin (French part)","" },
            new[] { "MG","MDG","450","Madagascar","STR001597" },
            new[] { "MH","MHL","584","Marshall Islands","STR001603" },
            new[] { "MK","MKD","807","Macedonia, the former Yugoslav Republic of","STR001596" },
            new[] { "ML","MLI","466","Mali","STR001601" },
            new[] { "MM","MMR","104","Myanmar","STR001616" },
            new[] { "MN","MNG","496","Mongolia","STR001612" },
            new[] { "MO","MAC","446","Macao","STR001595" },
            new[] { "MP","MNP","580","Northern Mariana Islands","STR001629" },
            new[] { "MQ","MTQ","474","Martinique","STR001604" },
            new[] { "MR","MRT","478","Mauritania","STR001605" },
            new[] { "MS","MSR","500","Montserrat","STR001613" },
            new[] { "MT","MLT","470","Malta","STR001602" },
            new[] { "MU","MUS","480","Mauritius","STR001606" },
            new[] { "MV","MDV","462","Maldives","STR001600" },
            new[] { "MW","MWI","454","Malawi","STR001598" },
            new[] { "MX","MEX","484","Mexico","STR001608" },
            new[] { "MY","MYS","458","Malaysia","STR001599" },
            new[] { "MZ","MOZ","508","Mozambique","STR001615" },
            new[] { "NA","NAM","516","Namibia","STR001617" },
            new[] { "NC","NCL","540","New Caledonia","STR001622" },
            new[] { "NE","NER","562","Niger","STR001625" },
            new[] { "NF","NFK","574","Norfolk Island","STR001628" },
            new[] { "NG","NGA","566","Nigeria","STR001626" },
            new[] { "NI","NIC","558","Nicaragua","STR001624" },
            new[] { "NL","NLD","528","Netherlands","STR001621" },
            new[] { "NO","NOR","578","Norway","STR001630" },
            new[] { "NP","NPL","524","Nepal","STR001619" },
            new[] { "NR","NRU","520","Nauru","STR001618" },
            new[] { "NU","NIU","570","Niue","STR001627" },
            new[] { "NZ","NZL","554","New Zealand","STR001623" },
            new[] { "OM","OMN","512","Oman","STR001631" },
            new[] { "PA","PAN","591","Panama","STR001635" },
            new[] { "PE","PER","604","Peru","STR001638" },
            new[] { "PF","PYF","258","French Polynesia","STR001545" },
            new[] { "PG","PNG","598","Papua New Guinea","STR001636" },
            new[] { "PH","PHL","608","Philippines","STR001639" },
            new[] { "PK","PAK","586","Pakistan","STR001632" },
            new[] { "PL","POL","616","Poland","STR001641" },
            new[] { "PM","SPM","666","Saint Pierre and Miquelon","STR001652" },
            new[] { "PN","PCN","612","Pitcairn","STR001640" },
            new[] { "PR","PRI","630","Puerto Rico","STR001643" },
            new[] { "PS","PSE","275","Palestinian Territory, Occupied","STR001634" },
            new[] { "PT","PRT","620","Portugal","STR001642" },
            new[] { "PW","PLW","585","Palau","STR001633" },
            new[] { "PY","PRY","600","Paraguay","STR001637" },
            new[] { "QA","QAT","634","Qatar","STR001644" },
            new[] { "RE","REU","638","Reunion","STR001645" },
            new[] { "RO","ROU","642","Romania","STR001646" },
            new[] { "RS","SRB","688","Serbia","Serbia" },
            new[] { "RU","RUS","643","Russian Federation","STR001647" },
            new[] { "RW","RWA","646","Rwanda","STR001648" },
            new[] { "SA","SAU","682","Saudi Arabia","STR001657" },
            new[] { "SB","SLB","090","Solomon Islands","STR001665" },
            new[] { "SC","SYC","690","Seychelles","STR001660" },
            new[] { "SD","SDN","729","Sudan","STR001671" },
            new[] { "SE","SWE","752","Sweden","STR001675" },
            new[] { "SG","SGP","702","Singapore","STR001662" },
            new[] { "SH","SHN","654","Saint Helena","STR001649" },
            new[] { "SI","SVN","705","Slovenia","STR001664" },
            new[] { "SJ","SJM","744","Svalbard and Jan Mayen","STR001673" },
            new[] { "SK","SVK","703","Slovakia","STR001663" },
            new[] { "SL","SLE","694","Sierra Leone","STR001661" },
            new[] { "SM","SMR","674","San Marino","STR001655" },
            new[] { "SN","SEN","686","Senegal","STR001658" },
            new[] { "SO","SOM","706","Somalia","STR001666" },
            new[] { "SR","SUR","740","Suriname","STR001672" },
            new[] { "SS","SSD","728","South Sudan","" },
            new[] { "ST","STP","678","Sao Tome and Principe","STR001656" },
            new[] { "SV","SLV","222","El Salvador","STR001534" },
            new[] { "SX","SXM","534","Sint Maarten (Dutch part)","" },
            new[] { "SY","SYR","760","Syrian Arab Republic","STR001677" },
            new[] { "SZ","SWZ","748","Swaziland","STR001674" },
            new[] { "TC","TCA","796","Turks and Caicos Islands","STR001690" },
            new[] { "TD","TCD","148","Chad","STR002086" },
            new[] { "TF","ATF","260","French Southern Territories","STR001546" },
            new[] { "TG","TGO","768","Togo","STR001683" },
            new[] { "TH","THA","764","Thailand","STR001681" },
            new[] { "TJ","TJK","762","Tajikistan","STR001679" },
            new[] { "TK","TKL","772","Tokelau","STR001684" },
            new[] { "TL","TLS","626","Timor-Leste","STR001682" },
            new[] { "TM","TKM","795","Turkmenistan","STR001689" },
            new[] { "TN","TUN","788","Tunisia","STR001687" },
            new[] { "TO","TON","776","Tonga","STR001685" },
            new[] { "TR","TUR","792","Turkey","STR001688" },
            new[] { "TT","TTO","780","Trinidad and Tobago","STR001686" },
            new[] { "TV","TUV","798","Tuvalu","STR001691" },
            new[] { "TW","TWN","158","Taiwan, Province of China","STR001678" },
            new[] { "TZ","TZA","834","Tanzania, United Republic of","STR001680" },
            new[] { "UA","UKR","804","Ukraine","STR001693" },
            new[] { "UG","UGA","800","Uganda","STR001692" },
            new[] { "UM","UMI","581","United States Minor Outlying Islands","STR001696" },
            new[] { "US","USA","840","United States","STR001697" },
            new[] { "UY","URY","858","Uruguay","STR001698" },
            new[] { "UZ","UZB","860","Uzbekistan","STR001699" },
            new[] { "VA","VAT","336","Holy See (Vatican City State)","STR001564" },
            new[] { "VC","VCT","670","Saint Vincent and the Grenadines","STR001653" },
            new[] { "VE","VEN","862","Venezuela","STR001701" },
            new[] { "VG","VGB","092","Virgin Islands, British","STR001703" },
            new[] { "VI","VIR","850","Virgin Islands, U.S.","STR001704" },
            new[] { "VN","VNM","704","Viet Nam","STR001702" },
            new[] { "VU","VUT","548","Vanuatu","STR001700" },
            new[] { "WF","WLF","876","Wallis and Futuna","STR001705" },
            new[] { "WS","WSM","882","Samoa","STR001654" },
            new[] { "YE","YEM","887","Yemen","STR001707" },
            new[] { "YT","MYT","175","Mayotte","STR001607" },
            new[] { "ZA","ZAF","710","South Africa","STR001667" },
            new[] { "ZM","ZMB","894","Zambia","STR001708" },
            new[] { "ZW","ZWE","716","Zimbabwe","STR001709" }
        });

        /// <summary>
        /// Converts the raw rows into CountryCodeInfo values in the same order as given; it is only
        /// called from the initializer of All.
        /// </summary>
        private static CountryCodeInfo[] Build(string[][] raw)
        {
            // The result array is sized to the row count up front, so each row maps to the same
            // index in All.
            var list = new CountryCodeInfo[raw.Length];
            for (var i = 0; i < raw.Length; i++)
            {
                // Indexes 0 to 4 are read without a length check, so a row with fewer than five
                // strings would make type initialization fail.
                var row = raw[i];
                // Fields are assigned by position, so the column order in the table above must
                // match this mapping exactly.
                list[i] = new CountryCodeInfo
                {
                    Alpha2 = row[0],
                    Alpha3 = row[1],
                    Numeric = row[2],
                    EnglishName = row[3],
                    LocalizedNameId = row[4]
                };
            }
            // The array is returned as built; All is readonly only as a field, so its elements can
            // still be replaced by code that holds the array.
            return list;
        }

        /// <summary>
        /// Unlike the string-returning lookups, this hands back the whole record, or null, for an
        /// exact alpha-2 match such as "CH", which yields the Switzerland row.
        /// </summary>
        public static CountryCodeInfo? GetBy2LetterCode(string twoLetterCode)
        {
            // SingleOrDefault yields the type's default value when nothing matches, and it throws
            // if more than one row matches.
            var t = All.SingleOrDefault(c => c.Alpha2 == twoLetterCode);
            // IsDefaultStruct separates a real match from the default value that SingleOrDefault
            // produced for no match.
            if (!t.IsDefaultStruct()) return t;
            return null;
        }

        /// <summary>
        /// Exact alpha-2 to English name, for example "DE" gives "Germany". ParseCountryToAlpha2
        /// also uses it to test whether a string is a known alpha-2 code.
        /// </summary>
        public static string GetCountryNameFrom2LetterCode(string twoLetterCode) =>
            InOut(All, c => c.Alpha2 == twoLetterCode, d => d.EnglishName);

        /// <summary>
        /// The name must equal the table spelling exactly, so "Germany" gives "DE" but "germany" or
        /// "Federal Republic of Germany" give null.
        /// </summary>
        public static string Get2LetterCodeFromCountryName(string countryName) =>
            InOut(All, c => c.EnglishName == countryName, d => d.Alpha2);

        /// <summary>
        /// For example "GBR" gives "GB"; any string that is not a listed alpha-3 code gives null.
        /// </summary>
        public static string Get2LetterCountryCodeFrom3LetterCode(string threeLetterCode) =>
            InOut(All, c => c.Alpha3 == threeLetterCode, d => d.Alpha2);

        /// <summary>
        /// Normalizes free input to an alpha-2 code by trying several interpretations in a fixed
        /// order and returning the first hit, or null when none match.
        /// </summary>
        public static string ParseCountryToAlpha2(string raw)
        {
            // Null and empty input stop here, so the lookups below never compare against an empty
            // key.
            if (string.IsNullOrEmpty(raw)) return null;
            // The alpha-3 code is tried first: "DEU" returns "DE" here.
            var code = Get2LetterCountryCodeFrom3LetterCode(raw);
            if (code != null) return code;
            // Next the English name is tried: "Germany" does not match as an alpha-3 code but
            // returns "DE" here.
            code = Get2LetterCodeFromCountryName(raw);
            if (code != null) return code;

            // "UK" is not in the table as any code, so it is mapped to "GB" explicitly. This runs
            // after the table lookups, so it only applies when neither of them matched.
            if (raw == "UK") return "GB";

            // The last case accepts input that is already a listed alpha-2 code and returns it
            // unchanged. "FR" fails the two lookups above, GetCountryNameFrom2LetterCode finds
            // "France", and "FR" comes back. "fr" or "XX" end as null.
            return GetCountryNameFrom2LetterCode(raw) != null ? raw : null;
        }

        /// <summary>
        /// Resolves the display name for one record already found by a lookup; the public overload
        /// passes it as the selector to InOut.
        /// </summary>
        private static string GetLocalizedCountry(
            CountryCodeInfo countryInfo,
            CultureInfo orgCultureInfo)
        {
            // Rows built with an empty id, such as "Åland Islands", take this branch and show
            // their English name.
            if (string.IsNullOrEmpty(countryInfo.LocalizedNameId))
            {
                // The fallback is logged on every call for such a country, not just once.
                PlatformLogger.LogInfo($"CNT - GetLocalizedCountry() Country {countryInfo.EnglishName} is missing localization");
                return countryInfo.EnglishName;
            }

            // The record's string id is looked up under the "Country" category for the given
            // culture. Whatever LocStringsManager returns is passed back, and the caller treats a
            // null or empty result as a failed lookup.
            return LocStringsManager.GetLocString(countryInfo.LocalizedNameId, "Country", orgCultureInfo);
        }

        /// <summary>
        /// Return localized country based on the input
        /// </summary>
        /// <param name="nameOrCode">Two-letter, three-letter or numeric code, or English country name</param>
        /// <returns>The locale country name </returns>
        public static string GetLocalizedCountry(string nameOrCode, CultureInfo orgCultureInfo)
        {
            // Null is passed straight back rather than being logged or looked up.
            if (nameOrCode == null) return null;

            // The pattern checks below pick exactly one lookup key, so the input is matched
            // against only one column of the table.
            string returnValue;
            // Patterns are tested from most to least specific. "US" matches the alpha-2 column,
            // "USA" the alpha-3 column, and "840" the numeric column, and all three reach the
            // United States row. Any other text, including lowercase codes like "us", is compared
            // with English names. In .NET, "$" also matches before a final newline, so "US\n"
            // takes the alpha-2 branch but then fails the exact comparison.
            if (Regex.IsMatch(nameOrCode, "^[A-Z]{2}$"))
                returnValue = InOut(All, c => c.Alpha2 == nameOrCode, d => GetLocalizedCountry(d, orgCultureInfo));
            else if (Regex.IsMatch(nameOrCode, "^[A-Z]{3}$"))
                returnValue = InOut(All, c => c.Alpha3 == nameOrCode, d => GetLocalizedCountry(d, orgCultureInfo));
            else if (Regex.IsMatch(nameOrCode, "^[0-9]{3}$"))
                returnValue = InOut(All, c => c.Numeric == nameOrCode, d => GetLocalizedCountry(d, orgCultureInfo));
            else
                returnValue = InOut(All, c => c.EnglishName == nameOrCode, d => GetLocalizedCountry(d, orgCultureInfo));

            // Empty covers both no matching row and a found row whose localized lookup returned an
            // empty string. In both cases the caller gets its input back instead of null.
            if (string.IsNullOrEmpty(returnValue))
            {
                // Input that is not a known code or name is logged here and returned as is, so
                // callers can show unrecognized values unchanged.
                PlatformLogger.LogInfo($"CNT - GetLocalizedCountry() Invalid country name: {nameOrCode}");
                return nameOrCode;
            }

            // On success the result is the localized name, or the English name for rows without a
            // string id.
            return returnValue;
        }

        /// <summary>
        /// Generic lookup shared by the converters: it finds the single record satisfying the
        /// predicate and projects it with the selector, so each public method only states which
        /// column to match and which to return.
        /// </summary>
        public static string InOut(CountryCodeInfo[] countryCodeInfos, Predicate<CountryCodeInfo> predicate,
            Func<CountryCodeInfo, string> returning)
        {
            // The Predicate is wrapped in a lambda because SingleOrDefault takes a Func. The whole
            // array is scanned, and a second match throws instead of returning the first.
            var t = countryCodeInfos.SingleOrDefault(c => predicate(c));
            // The selector runs only on a real match, so selectors such as GetLocalizedCountry
            // never see a default record.
            if (!t.IsDefaultStruct()) return returning(t);

            // No match gives null, and ParseCountryToAlpha2 and GetLocalizedCountry rely on that
            // to try their next case or fall back.
            return null;
        }
    }
}
