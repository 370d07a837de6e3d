/*
 * Immutable time zone entry whose records compare by value, with nullable numeric fields.
 */
namespace GeoDataAPI.Domain
{
    public record TimeZone(string TimeZoneId, string ISOCountryCode, string ISO3Code, int? ISONumeric, string CountryName, double? Latitude, double? Longitude, string PlaceName);
}
