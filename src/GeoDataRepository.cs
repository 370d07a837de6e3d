/*
 * Answers in-memory lookups over the language, postal and time zone sequences passed to the
 * primary constructor, behind three repository interfaces. Each filtered lookup builds a Where
 * from Match calls, where a null filter accepts any value, then passes the result to Page. Results
 * are deferred LINQ queries, so the sources are read again each time a result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using GeoDataAPI.Domain.Interfaces;

namespace GeoDataAPI.Domain
{
    public class GeoDataRepository(IEnumerable<LanguageCode> languageCodes, IEnumerable<RawPostal> rawPostals, IEnumerable<TimeZone> timeZones) : ILanguageCodeRepository, IRawPostalRepository, ITimeZoneRepository
    {
        public IEnumerable<LanguageCode> GetLanguageInfo(string iso6393Code = null, string language = null, int? pageNumber = null, int? pageSize = null) => Page(languageCodes.Where(l => Match(iso6393Code, l.ISO6393Code) && Match(language, l.Language)), pageNumber, pageSize);

        public IEnumerable<RawPostal> GetPostalInfo(string isoCountryCode = null, string countryName = null, string postalCode = null, int? pageNumber = null, int? pageSize = null) => Page(rawPostals.Where(p => Match(isoCountryCode, p.ISOCountryCode) && Match(countryName, p.CountryName) && Match(postalCode, p.PostalCode)), pageNumber, pageSize);

        public IEnumerable<string> GetDistinctTimeZones() => timeZones.Select(t => t.TimeZoneId).Distinct();

        public IEnumerable<TimeZone> GetTimeZoneDetails(string timeZoneId = null, string isoCountryCode = null, string iso3Code = null, int? isoNumeric = null, string countryName = null, double? latitude = null, double? longitude = null, int? pageNumber = null, int? pageSize = null) => Page(timeZones.Where(t => Match(timeZoneId, t.TimeZoneId) && Match(isoCountryCode, t.ISOCountryCode) && Match(iso3Code, t.ISO3Code) && Match(isoNumeric, t.ISONumeric) && Match(countryName, t.CountryName) && Match(latitude, t.Latitude) && Match(longitude, t.Longitude)), pageNumber, pageSize);

        public IEnumerable<TimeZone> GetTimeZoneDetailsByPlaceName(string placeName) => timeZones.Where(t => t.PlaceName == placeName);

        /// <summary>
        /// A null filter leaves that field unconstrained; otherwise the boxed filter's Equals must
        /// match exactly, so strings compare case-sensitively and "french" would not match
        /// "French".
        /// </summary>
        private static bool Match(object filter, object value) => filter == null || filter.Equals(value);

        /// <summary>
        /// With no page size every match is returned; a missing page number counts as page 1, so
        /// page 2 with size 1 skips one item and takes the next.
        /// </summary>
        private static IEnumerable<T> Page<T>(IEnumerable<T> items, int? pageNumber, int? pageSize) => pageSize is int size ? items.Skip(((pageNumber ?? 1) - 1) * size).Take(size) : items;
    }
}
