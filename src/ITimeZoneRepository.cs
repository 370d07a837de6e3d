/*
 * Declares time-zone queries: distinct zones as strings, a search with all-optional filters, and a
 * place-name search.
 */
using System;
using System.Collections.Generic;
using TimeZone = GeoDataAPI.Domain.TimeZone;

namespace GeoDataAPI.Domain.Interfaces
{
    public interface ITimeZoneRepository
    {
        IEnumerable<string> GetDistinctTimeZones();
        IEnumerable<TimeZone> GetTimeZoneDetails(string timeZoneId = null, string isoCountryCode = null, string iso3Code = null, int? isoNumeric = null, string countryName = null, double? latitude = null, double? longitude = null, int? pageNumber = null, int? pageSize = null);
        IEnumerable<TimeZone> GetTimeZoneDetailsByPlaceName(string placeName);
    }
}
