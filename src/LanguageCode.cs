/*
 * Immutable record pairing a language code with a language name.
 */
namespace GeoDataAPI.Domain
{
    public record LanguageCode(string ISO6393Code, string Language);
}
