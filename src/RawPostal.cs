/*
 * Immutable record of a country code, country name and postal code.
 */
namespace GeoDataAPI.Domain
{
    public record RawPostal(string ISOCountryCode, string CountryName, string PostalCode);
}
